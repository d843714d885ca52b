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
                Assert.Equal(Cleo, rm.GetResourceId(@"ZENTAVIO\cleo"));
                Assert.Throws<SPPException>(() => rm.GetResourceId(@"ZENTAVIO\nobody"));
                Assert.Equal(Cleo, rm.GetResourceId2("Cleo Clerk", 0));

                WorkerResourceInfo3 cleo = rm.GetWorkerResourceInfo6(Cleo);
                Assert.Equal(@"ZENTAVIO\cleo", cleo.NtId);
                Assert.Equal("Ben Approver", cleo.SupervisorName);

                GroupResource3 group = rm.GetGroupResourceInfo4(Approvers);
                Assert.Equal(new[] { Ben, Cleo }, group.AssociatedResources.Select(r => r.ResourceId).ToArray());
                Assert.All(group.AssociatedResources, r => Assert.Equal(0, r.ResourceType));

                Assert.Equal(Approvers, rm.GetWorkerGroups().Single().ResourceId);
                Assert.Equal(2, rm.GetMembersOfGroup3(Approvers, false).Length);
                Assert.Equal(Approvers, rm.GetAssociatedGroups(Ben).Single().ResourceId);
                Assert.Equal(Cleo, rm.GetResourcesUsingSearchCriteria("clerk", "", false, "", 0, "", 0, "", "").Single().ResourceId);
            }
        }

        [Fact]
        public void AddAndModifyWorker_RefusesAStaleChange()
        {
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (ResourceManager rm = new ResourceManager())
            {
                string id = rm.AddUserResource6(ada, "Dan Dev", @"ZENTAVIO\dan", "", 0, 0, 0, 1, 1, 10, Ben, 99, "", false, "", "dan@zentavio.local",
                    "", "", "", null, null);
                Assert.Equal(id, rm.GetResourceId(@"ZENTAVIO\dan"));
                Assert.Throws<SPPException>(() => rm.AddUserResource6(ada, "Dan Dev", @"ZENTAVIO\dan", "", 0, 0, 0, 1, 1, 10, Ben, 99, "", false, "", "",
                    "", "", "", null, null));

                WorkerResourceInfo3 info = rm.GetWorkerResourceInfo6(id);
                rm.ModifyWorkerResource6(ada, id, info.ResourceName, info.NtId, 3, info.SkillLevelMin, info.SkillLevelMax, info.PeriodType, info.VarRate,
                    info.FixedRate, Ada, info.ManagerialLevel, false, "", info.EmailAddress, info.CategoryId, "", info.WorkingGroup, null, null,
                    info.LastUpdatedDateTime, false);
                Assert.Equal("Ada Admin", rm.GetWorkerResourceInfo6(id).SupervisorName);

                Assert.Throws<SPPException>(() => rm.ModifyWorkerResource6(ada, id, info.ResourceName, info.NtId, 4, info.SkillLevelMin, info.SkillLevelMax,
                    info.PeriodType, info.VarRate, info.FixedRate, Ben, info.ManagerialLevel, false, "", info.EmailAddress, info.CategoryId, "",
                    info.WorkingGroup, null, null, info.LastUpdatedDateTime.AddMinutes(-5), false));
            }
        }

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
                ProgressDetails created = pm.CreateNewJobAndProgress(ben, AccessRequest, null);
                CNJActivityDetails first = created.cnjActivityDetails.Single();
                pm.TakePendingActivity7(ben, created.JobId, first.EmbeddedProcessCount, first.NodeId);

                Ralbevel.Spp.ActivityManagerData.ActivityDetails details = am.GetActivityDetails(created.JobId, first.EmbeddedProcessCount, first.NodeId, 0);
                Assert.Equal(1, details.Status);
                Assert.Equal(Ben, details.ResourceIdOfActivityTaker);

                am.ResetTakenActivity(ben, created.JobId, first.EmbeddedProcessCount, first.NodeId);
                Assert.Equal(0, am.GetActivityDetails(created.JobId, first.EmbeddedProcessCount, first.NodeId, 0).Status);
                Assert.Throws<SPPException>(() => am.ResetTakenActivity(ben, created.JobId, first.EmbeddedProcessCount, first.NodeId));
            }
        }
    }
}
