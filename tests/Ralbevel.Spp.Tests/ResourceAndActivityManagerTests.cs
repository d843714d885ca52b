/*
 * Checks how ResourceManager and ActivityManager find, create, edit and remove resources against
 * the seeded workers, the Approvers group and the AccessRequest process, and how they work out
 * working-day dates, free time and activity state. Edits pass back the last-updated timestamp read
 * from the manager, and several tests show that a change carrying an older timestamp is refused
 * with SPPException. Tests that change data first get a session string from SessionOf and pass it
 * as the acting user. Managers live in using blocks, so each is disposed when its test ends.
 * PlatformManager is used only to create and move a job, so the activity and workload queries have
 * work to report.
 */
using System;
using System.Linq;
using Ralbevel.Spp.PlatformManagerData;
using Ralbevel.Spp.ResourceManagerData;
using Xunit;

namespace Ralbevel.Spp.Tests
{
    public class ResourceAndActivityManagerTests : EngineTestBase
    {
        [Fact]
        public void ResourceLookups()
        {
            using (ResourceManager rm = new ResourceManager())
            {
                // GetResourceId resolves a domain login to a resource id, and an unknown login
                // throws SPPException instead of returning an empty result.
                Assert.Equal(Cleo, rm.GetResourceId(@"ZENTAVIO\cleo"));
                Assert.Throws<SPPException>(() => rm.GetResourceId(@"ZENTAVIO\nobody"));
                // The second argument of GetResourceId2 selects the resource kind: this file uses
                // 0 for workers, 32 for a case participant and 3 for an NT group.
                Assert.Equal(Cleo, rm.GetResourceId2("Cleo Clerk", 0));

                WorkerResourceInfo3 cleo = rm.GetWorkerResourceInfo6(Cleo);
                Assert.Equal(@"ZENTAVIO\cleo", cleo.NtId);
                // The supervisor comes back as a display name, not as the supervisor's resource
                // id.
                Assert.Equal("Ben Approver", cleo.SupervisorName);

                GroupResource3 group = rm.GetGroupResourceInfo4(Approvers);
                // The members are compared as an ordered array, so they must come back as Ben then
                // Cleo.
                Assert.Equal(new[] { Ben, Cleo }, group.AssociatedResources.Select(r => r.ResourceId).ToArray());
                Assert.All(group.AssociatedResources, r => Assert.Equal(0, r.ResourceType));

                Assert.Equal(Approvers, rm.GetWorkerGroups().Single().ResourceId);
                Assert.Equal(2, rm.GetMembersOfGroup3(Approvers, false).Length);
                Assert.Equal(Approvers, rm.GetAssociatedGroups(Ben).Single().ResourceId);
                // With every other criterion empty or zero, the text "clerk" must match exactly
                // one resource, Cleo.
                Assert.Equal(Cleo, rm.GetResourcesUsingSearchCriteria("clerk", "", false, "", 0, "", 0, "", "").Single().ResourceId);
            }
        }

        [Fact]
        public void AddAndModifyWorker_RefusesAStaleChange()
        {
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (ResourceManager rm = new ResourceManager())
            {
                // AddUserResource6 returns the new resource's id, and the login lookup below must
                // return that same id. Ben is passed as the supervisor.
                string id = rm.AddUserResource6(ada, "Dan Dev", @"ZENTAVIO\dan", "", 0, 0, 0, 1, 1, 10, Ben, 99, "", false, "", "dan@zentavio.local",
                    "", "", "", null, null);
                Assert.Equal(id, rm.GetResourceId(@"ZENTAVIO\dan"));
                // A second worker with the same login is refused, so logins are unique among
                // workers.
                Assert.Throws<SPPException>(() => rm.AddUserResource6(ada, "Dan Dev", @"ZENTAVIO\dan", "", 0, 0, 0, 1, 1, 10, Ben, 99, "", false, "", "",
                    "", "", "", null, null));

                // LastUpdatedDateTime read here is the stamp that ModifyWorkerResource6 compares
                // against the stored one.
                WorkerResourceInfo3 info = rm.GetWorkerResourceInfo6(id);
                // Passing the stamp just read is accepted, and the change of supervisor to Ada
                // shows up in the next read.
                rm.ModifyWorkerResource6(ada, id, info.ResourceName, info.NtId, 3, info.SkillLevelMin, info.SkillLevelMax, info.PeriodType, info.VarRate,
                    info.FixedRate, Ada, info.ManagerialLevel, false, "", info.EmailAddress, info.CategoryId, "", info.WorkingGroup, null, null,
                    info.LastUpdatedDateTime, false);
                Assert.Equal("Ada Admin", rm.GetWorkerResourceInfo6(id).SupervisorName);

                // The stamp is five minutes before the one read earlier, so it is older than the
                // stored stamp whether or not the first edit moved it, and the edit must be
                // refused.
                Assert.Throws<SPPException>(() => rm.ModifyWorkerResource6(ada, id, info.ResourceName, info.NtId, 4, info.SkillLevelMin, info.SkillLevelMax,
                    info.PeriodType, info.VarRate, info.FixedRate, Ben, info.ManagerialLevel, false, "", info.EmailAddress, info.CategoryId, "",
                    info.WorkingGroup, null, null, info.LastUpdatedDateTime.AddMinutes(-5), false));
            }
        }

        /// <summary>
        /// A Friday start keeps its clock time. From Saturday 10:00, two working days end on
        /// Tuesday at 17:00 rather than 10:00, so a start on a non-working day does not carry its
        /// hour forward.
        /// </summary>
        [Theory]
        [InlineData("2026-12-11T16:00:00", 1, "2026-12-14T16:00:00")]   // Friday + 1 working day = Monday
        [InlineData("2026-12-12T10:00:00", 2, "2026-12-15T17:00:00")]   // from a Saturday
        public void FutureDateUsingWorkingDays_SkipsWeekends(string from, int days, string expected)
        {
            using (ResourceManager rm = new ResourceManager())
                Assert.Equal(DateTime.Parse(expected), rm.GetFutureDateUsingWorkingDaysForResource(Ben, DateTime.Parse(from), days));
        }

        [Fact]
        public void ActivityManager_DetailsAndResetOfATakenActivity()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            using (ActivityManager am = new ActivityManager())
            {
                // The new job reports exactly one pending activity. Its EmbeddedProcessCount and
                // NodeId are the key every later activity call uses.
                ProgressDetails created = pm.CreateNewJobAndProgress(ben, AccessRequest, null);
                CNJActivityDetails first = created.cnjActivityDetails.Single();
                pm.TakePendingActivity7(ben, created.JobId, first.EmbeddedProcessCount, first.NodeId);

                Ralbevel.Spp.ActivityManagerData.ActivityDetails details = am.GetActivityDetails(created.JobId, first.EmbeddedProcessCount, first.NodeId, 0);
                // After the take, the activity has status 1 and records Ben as the resource
                // holding it.
                Assert.Equal(1, details.Status);
                Assert.Equal(Ben, details.ResourceIdOfActivityTaker);

                // Resetting the take returns the status to 0. A second reset on the now untaken
                // activity throws.
                am.ResetTakenActivity(ben, created.JobId, first.EmbeddedProcessCount, first.NodeId);
                Assert.Equal(0, am.GetActivityDetails(created.JobId, first.EmbeddedProcessCount, first.NodeId, 0).Status);
                Assert.Throws<SPPException>(() => am.ResetTakenActivity(ben, created.JobId, first.EmbeddedProcessCount, first.NodeId));
            }
        }

        [Fact]
        public void ActivityManager_EmailSettingsOfANode()
        {
            using (ActivityManager am = new ActivityManager())
            {
                // Email settings are read by process id, node id and version, and the asserted
                // values are those held for node 2.
                Ralbevel.Spp.ActivityManagerData.EmailSettings mail = am.GetEmailSettings(AccessRequest, 2, 1.0);
                Assert.True(mail.SendEmail);
                Assert.Equal(1, mail.EmailTo);
                Assert.Equal("Approval needed", mail.SubjectText);
                Assert.Equal("Check the request", mail.ContentText);
            }
        }

        [Fact]
        public void AddGroupResource_CreatesAGroupThatTakesMembers()
        {
            using (ResourceManager rm = new ResourceManager())
            {
                // AddGroupResource3 returns the new group's id and starts it with Ben as its only
                // member. AddResourceToGroup then adds Cleo, and the members list both in that
                // order.
                string id = rm.AddGroupResource3("Reviewers", "", 1, 1, 1, 10, new[] { Ben }, "", "reviewers@zentavio.local", "", Ada);
                rm.AddResourceToGroup(Cleo, id);
                Assert.Equal(new[] { Ben, Cleo }, rm.GetMembersOfGroup3(id, false).Select(r => r.ResourceId).ToArray());
                Assert.Equal(1, rm.GetGroupResourceInfo(id).GroupType);
            }
        }

        [Fact]
        public void NonHumanExternalAndNtGroupResources()
        {
            using (ResourceManager rm = new ResourceManager())
            {
                // The hardware resource is stored under the id the caller supplies, and later
                // calls use that id as the key. The edit renames it and raises VarRate from 2.5 to
                // 3.
                rm.AddHardwareResource("Scanner", "H0000000000000000000000000000001", 1, 2.5, 10, "", "C0000000000000000000000000000002");
                rm.ModifyHardwareResource("H0000000000000000000000000000001", "Colour scanner", 1, 3, 10, "C0000000000000000000000000000002");
                NonHumanResourceInfo scanner = rm.GetHardwareResourceInfo("H0000000000000000000000000000001");
                Assert.Equal("Colour scanner", scanner.ResourceName);
                Assert.Equal(3d, scanner.VarRate);
                // The same id read as software throws, so each info getter checks the resource
                // kind as well as the id.
                Assert.Throws<SPPException>(() => rm.GetSoftwareResourceInfo("H0000000000000000000000000000001"));

                // AddCaseParticipant returns the new id. After the rename, a lookup by the new
                // name with kind 32 finds it.
                string guest = rm.AddCaseParticipant("Gina Guest", "pw", "gina@example.local", "", null, null);
                rm.ModifyCaseParticipant(guest, "Gina Guest-Smith", false, "", "gina@example.local", "", null, null);
                Assert.Equal(guest, rm.GetResourceId2("Gina Guest-Smith", 32));

                // An NT group resolves to one id whether looked up by its display name or by
                // domain and group name.
                rm.AddNtGroup("Domain admins", "Admins", "ZENTAVIO", 0, "");
                Assert.Equal(rm.GetResourceId2("Domain admins", 3), rm.GetResourceId2(@"ZENTAVIO\Admins", 3));
            }
        }

        [Fact]
        public void SkillLevelRatios_SetReadAndRemoved()
        {
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (ResourceManager rm = new ResourceManager())
            {
                // Each update returns the stamp stored with the ratio. A first write passes
                // DateTime.MinValue because there is no earlier stamp yet.
                DateTime set = rm.UpdateProcessSkillLevelRatio(ada, AccessRequest, 2, RatioType.SamplingRatio, 0.25, false, DateTime.MinValue);
                rm.UpdateProcessSkillLevelRatio(ada, AccessRequest, 1, RatioType.SamplingRatio, 0.5, false, DateTime.MinValue);
                // Level 2 was written first but the levels read back as 1 then 2.
                Assert.Equal(new short[] { 1, 2 }, rm.GetSkillLevelProcessRatios(AccessRequest, RatioType.SamplingRatio).Select(r => r.SkillLevel).ToArray());
                // A ratio type that has no entries returns null, not an empty array.
                Assert.Null(rm.GetSkillLevelProcessRatios(AccessRequest, RatioType.CheckingRatio));
                Assert.Equal(0.25, rm.GetSkillLevelProcessRatioForLevelAndType(AccessRequest, 2, RatioType.SamplingRatio).Value);

                // A stamp older than the one returned for level 2 makes the update fail.
                Assert.Throws<SPPException>(() => rm.UpdateProcessSkillLevelRatio(ada, AccessRequest, 2, RatioType.SamplingRatio, 0.3, false, set.AddMinutes(-5)));
                rm.RemoveProcessSkillLevelRatio(AccessRequest, 2, RatioType.SamplingRatio);
                // Once removed, the single-ratio lookup returns null.
                Assert.Null(rm.GetSkillLevelProcessRatioForLevelAndType(AccessRequest, 2, RatioType.SamplingRatio));
            }
        }

        [Fact]
        public void AvailableResources_LessTheWorkTheyHold()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            string cleo = SessionOf(@"ZENTAVIO\cleo");
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (PlatformManager pm = new PlatformManager())
            using (ResourceManager rm = new ResourceManager())
            {
                // Ben takes and completes node 1, and Cleo then takes node 2 and keeps holding it,
                // so only Cleo has open work.
                ProgressDetails created = pm.CreateNewJobAndProgress(ben, AccessRequest, null);
                pm.TakePendingActivity7(ben, created.JobId, 0, 1);
                pm.ActivityComplete(ben, created.JobId, null, 0, 1);
                pm.TakePendingActivity7(cleo, created.JobId, 0, 2);

                // Asks for Approvers members with skill level 1 for AccessRequest over the next
                // fourteen days.
                ResourceAvailability[] group = rm.GetAvailableResourcesWithSkillLevelForProcess(true, Approvers, AccessRequest, 1, DateTime.Today, DateTime.Today.AddDays(14));
                Assert.Equal(new[] { Ben, Cleo }, group.Select(r => r.ResourceID).ToArray());
                // Cleo's held activity counts as 86400 seconds of workload, one day.
                Assert.Equal(86400, group[1].IndividualWorkLoadTotalSeconds);
                // Ben's free time is exactly one day more than Cleo's, so free time is reduced by
                // held work. Ben's completed activity does not reduce his.
                Assert.Equal(86400, group[0].TimeAvailableTotalSeconds - group[1].TimeAvailableTotalSeconds);
                // No member qualifies at skill level 2, and the result is null rather than an
                // empty array.
                Assert.Null(rm.GetAvailableResourcesWithSkillLevelForProcess(true, Approvers, AccessRequest, 2, DateTime.Today, DateTime.Today.AddDays(14)));

                // Availability can also be asked per activity: each entry names a process, its
                // version and a node.
                ActivityMinDetails approve = new ActivityMinDetails();
                approve.ProcessId = AccessRequest;
                approve.Version = 1.0;
                approve.NodeId = 2;
                AvailableResources team = rm.GetAvailableResourcesWithSkillLevelForActivities(ada, new[] { approve }, DateTime.Today, DateTime.Today.AddDays(14));
                Assert.Equal(new[] { Ben, Cleo }, team.AvailableTeamResources.Select(r => r.ResourceID).ToArray());
                // With no borrowed resources, OnLoanResources is null rather than empty.
                Assert.Null(team.OnLoanResources);
            }
        }

        [Fact]
        public void TransferAndSynchronise_WithARemoteServer()
        {
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (ResourceManager rm = new ResourceManager())
            {
                // VerifySynchronise is false for S2 until Synchronise has run for it.
                Assert.False(rm.VerifySynchronise("S2"));
                rm.Synchronise("S2", 0);
                Assert.True(rm.VerifySynchronise("S2"));
                // Transferring a resource to S2 puts it out of step again until BatchTransfer
                // runs.
                rm.Transfer(Cleo, 1, "S2");
                Assert.False(rm.VerifySynchronise("S2"));
                rm.BatchTransfer("S2");
                Assert.True(rm.VerifySynchronise("S2"));

                // A worker added with S2 as its origin also puts S2 out of step.
                string remote = rm.AddUserResource6(ada, "Rae Remote", @"REMOTE\rae", "", 0, 0, 0, 1, 1, 10, "", 99, "S2", false, "", "", "", "", "", null, null);
                Assert.False(rm.VerifySynchronise("S2"));
                // DeleteResourcesofOrigin removes the worker that came from S2. Cleo, who was only
                // transferred there, still resolves, so deletion goes by origin and not by
                // transfer target.
                rm.DeleteResourcesofOrigin("S2");
                Assert.Throws<SPPException>(() => rm.GetWorkerResourceInfo6(remote));
                Assert.Equal(Cleo, rm.GetResourceId(@"ZENTAVIO\cleo"));
            }
        }
    }
}
