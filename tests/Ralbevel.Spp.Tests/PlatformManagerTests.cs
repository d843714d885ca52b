/*
 * Drives PlatformManager against the seeded engine as a client would: logon and session checks,
 * job creation with its variables and history, and taking, completing, cancelling and refusing
 * activities. It also covers job state changes, the work queue and job search, notes, CRM lookups,
 * and how errors surface. Most tests get sessions through SessionOf and then create AccessRequest
 * jobs, passing each activity's EmbeddedProcessCount and NodeId from one call to the next. Empty
 * results are expected as null rather than empty arrays. Refused calls are expected as
 * SPPException, except in the CRM test, where they are COMException.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Ralbevel.Spp.PlatformManagerData;
using Xunit;

namespace Ralbevel.Spp.Tests
{
    public class PlatformManagerTests : EngineTestBase
    {
        [Fact]
        public void GetSessionId_LogsOnOnce_ValidateThenLogOff()
        {
            using (PlatformManager pm = new PlatformManager())
            {
                SessionDetailsEntity first = pm.GetSessionId(@"ZENTAVIO\ben", 7);
                // A second logon for the same NT name must hand back the existing session, not
                // open another one.
                SessionDetailsEntity again = pm.GetSessionId(@"ZENTAVIO\ben", 7);
                Assert.Equal(Ben, first.ResourceID);
                Assert.Equal(first.SessionID, again.SessionID);

                // The value is filled through ref with the session's resource id when the session
                // is valid.
                string resourceId = null;
                Assert.True(pm.ValidateSession2(first.SessionID, ref resourceId));
                Assert.Equal(Ben, resourceId);

                pm.LogOff(first.SessionID);
                // After LogOff, validation fails and the ref value is set to the empty string, not
                // left as Ben and not set to null.
                Assert.False(pm.ValidateSession2(first.SessionID, ref resourceId));
                Assert.Equal("", resourceId);
            }
        }

        [Fact]
        public void GetSessionId_UnknownUser_GivesNull()
        {
            using (PlatformManager pm = new PlatformManager())
                Assert.Null(pm.GetSessionId(@"ZENTAVIO\nobody", 7));
        }

        [Fact]
        public void CreateNewJob_ReadsPropertiesVariablesAndHistory()
        {
            string session = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                Variable[] init = pm.GetInitVarList(session, AccessRequest);
                // The init list names all three variables in this order, including Approved, which
                // the CreateNewJob call below does not supply.
                Assert.Equal(new[] { "Requester", "SystemName", "Approved" }, init.Select(v => v.Name).ToArray());

                // Approved is left out here, and the properties read below are expected to show it
                // as false.
                string jobId = pm.CreateNewJob(session, AccessRequest, new[] { Var("Requester", 8, "ben"), Var("SystemName", 8, "SAP") });

                JobProperties9 props = pm.GetJobProps9(session, jobId, false);
                Assert.Equal("IT Access Request", props.PrimProcessName);
                Assert.Equal(Ben, props.CreatorId);
                // JobStatus is 0 for a job just created. TakeCompleteAndProgress expects 1 once
                // the job reaches End, and ChangeJobStateAndTerminate expects 2 after
                // PerformAction with 4.
                Assert.Equal(0, props.JobStatus);
                Assert.Equal("SAP", props.vars.Single(v => v.Name == "SystemName").Value);
                Assert.Equal(false, props.vars.Single(v => v.Name == "Approved").Value);
                // At this point the history holds only Start. The job waits at Enter request,
                // which is offered to its creator.
                Assert.Equal("Start", props.history.Single().NodeName);
                Assert.Equal("Start", pm.GetProcessHistory(session, jobId, false).Single().NodeName);

                ActivitiesForStatus3 pending = pm.GetActivitiesInJobWithStatus3(session, jobId, 0).Single();
                Assert.Equal("Enter request", pending.NodeName);
                Assert.Equal(Ben, pending.OfferedResource);
            }
        }

        [Fact]
        public void TakeCompleteAndProgress_RunsTheJobToItsEnd()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            string cleo = SessionOf(@"ZENTAVIO\cleo");
            using (PlatformManager pm = new PlatformManager())
            {
                // The Progress variant returns the first activity's details directly, so no queue
                // lookup is needed to find what to take.
                ProgressDetails created = pm.CreateNewJobAndProgress(ben, AccessRequest, new[] { Var("Requester", 8, "ben") });
                CNJActivityDetails first = created.cnjActivityDetails.Single();
                Assert.Equal("Enter request", first.NodeName);

                // Taking returns only this activity's inputs: Requester and SystemName, without
                // Approved. Requester carries the value given at creation.
                PendingActivity4 taken = pm.TakePendingActivity7(ben, created.JobId, first.EmbeddedProcessCount, first.NodeId);
                Assert.Equal("Enter request", taken.ActivityName);
                Assert.Equal(new[] { "Requester", "SystemName" }, taken.InputVariables.Select(v => v.Name).ToArray());
                Assert.Equal("ben", taken.InputVariables[0].Value);
                // Plain ActivityComplete returns nothing, so the next activity is read back from
                // the job's status-0 list instead.
                pm.ActivityComplete(ben, created.JobId, new[] { Var("SystemName", 8, "SAP") }, first.EmbeddedProcessCount, first.NodeId);

                // The next activity goes to the approvers' group, of which cleo is a member.
                ActivitiesForStatus3 approve = pm.GetActivitiesInJobWithStatus3(ben, created.JobId, 0).Single();
                Assert.Equal(Approvers, approve.OfferedResource);
                pm.TakePendingActivity7(cleo, created.JobId, approve.EmbeddedProcessCount, approve.NodeId);
                // With Approved set true, the job is expected to pass Grant access and reach End
                // with no activity left. That is why JobStatus is 1 and cnjActivityDetails is
                // null.
                ProgressDetails done = pm.ActivityCompleteAndProgress(cleo, created.JobId, new[] { Var("Approved", 11, true) },
                    approve.EmbeddedProcessCount, approve.NodeId);

                Assert.Equal(1, done.JobStatus);
                Assert.Null(done.cnjActivityDetails);
                JobProperties9 props = pm.GetJobProps9(ben, created.JobId, false);
                Assert.Equal(true, props.vars.Single(v => v.Name == "Approved").Value);
                // The history lists every node passed, in order. That includes Grant access, which
                // needed no take or complete call in this test.
                Assert.Equal(new[] { "Start", "Enter request", "Approve request", "Grant access", "End" }, props.history.Select(h => h.NodeName).ToArray());
            }
        }

        [Fact]
        public void CancelActivity_ReturnsItToThePendingQueue()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                ProgressDetails created = pm.CreateNewJobAndProgress(ben, AccessRequest, null);
                CNJActivityDetails first = created.cnjActivityDetails.Single();
                pm.TakePendingActivity7(ben, created.JobId, first.EmbeddedProcessCount, first.NodeId);
                // Taking moves the activity from status 0 to status 1; cancelling moves it back.
                Assert.Single(pm.GetActivitiesInJobWithStatus3(ben, created.JobId, 1));

                pm.CancelActivity(ben, first.NodeId, first.EmbeddedProcessCount, created.JobId);

                // An empty status list comes back as null, not as an empty array.
                Assert.Null(pm.GetActivitiesInJobWithStatus3(ben, created.JobId, 1));
                Assert.Single(pm.GetActivitiesInJobWithStatus3(ben, created.JobId, 0));
            }
        }

        [Fact]
        public void TakePendingActivity_OfferedToAnother_IsRefused()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (PlatformManager pm = new PlatformManager())
            {
                ProgressDetails created = pm.CreateNewJobAndProgress(ben, AccessRequest, null);
                CNJActivityDetails first = created.cnjActivityDetails.Single();
                // The first activity is offered to its creator ben, so a take through ada's
                // session throws.
                Assert.Throws<SPPException>(() => pm.TakePendingActivity7(ada, created.JobId, first.EmbeddedProcessCount, first.NodeId));
            }
        }

        [Fact]
        public void ChangeJobStateAndTerminate_EndTheJob()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                string jobId = pm.CreateNewJob(ben, AccessRequest, null);
                // The state text is expected to be kept as given. PerformAction with 4 is expected
                // to end the job with JobStatus 2 and no pending activity, and repeating it on the
                // ended job throws.
                pm.ChangeJobState(ben, jobId, "Cancelled");
                pm.PerformAction(ben, jobId, 4);

                JobProperties9 props = pm.GetJobProps9(ben, jobId, false);
                Assert.Equal("Cancelled", props.JobState);
                Assert.Equal(2, props.JobStatus);
                Assert.Null(pm.GetActivitiesInJobWithStatus3(ben, jobId, 0));
                Assert.Throws<SPPException>(() => pm.PerformAction(ben, jobId, 4));
            }
        }

        [Fact]
        public void WorkQueueAndJobSearch_ShowTheCallersWork()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            string cleo = SessionOf(@"ZENTAVIO\cleo");
            using (PlatformManager pm = new PlatformManager())
            {
                // ben's job is left at Enter request, offered to ben. cleo's job is taken and
                // completed, so its next activity, Approve request, goes to the Approvers group;
                // ben sees it only in the combined queue.
                string benJob = pm.CreateNewJob(ben, AccessRequest, null);
                ProgressDetails cleoJob = pm.CreateNewJobAndProgress(cleo, AccessRequest, null);
                CNJActivityDetails first = cleoJob.cnjActivityDetails.Single();
                pm.TakePendingActivity7(cleo, cleoJob.JobId, first.EmbeddedProcessCount, first.NodeId);
                pm.ActivityComplete(cleo, cleoJob.JobId, null, first.EmbeddedProcessCount, first.NodeId);

                // Individual queue: ben's own "Enter request"; combined adds the group's "Approve request".
                ExtendedWorkQueue7 own = pm.GetExtendedWorkQueue8(ben, 10, false, DateTime.MinValue, false, DateTime.MinValue, 0, "", null,
                    true, 0, 0, "", "", false, false, 0, false, "", 0, false, 0);
                // The two queue calls differ only in the fifteenth argument: false gives ben's own
                // queue and true gives the combined one.
                ExtendedWorkQueue7 combined = pm.GetExtendedWorkQueue8(ben, 10, false, DateTime.MinValue, false, DateTime.MinValue, 0, "", null,
                    true, 0, 0, "", "", true, false, 0, false, "", 0, false, 0);
                Assert.Equal(new[] { benJob }, own.JobIds);
                Assert.Equal(2, combined.NumActivitiesObtained);
                Assert.Contains(combined.workqActivity6, a => a.JobId == cleoJob.JobId && a.NodeName == "Approve request");

                // Cleo, in the twelfth argument, is the only resource among the criteria. The
                // search must return cleo's job alone, even though ben's own job also exists.
                ExtendedJobs3 found = pm.GetJobsUsingSearchCriteria9(ben, "", false, DateTime.MinValue, false, DateTime.MinValue, false,
                    DateTime.MinValue, false, DateTime.MinValue, false, Cleo, true, false, 1, "", false, 0, false, "", false, 0, "", false,
                    false, 0, false, DateTime.MinValue, false, DateTime.MinValue, false, "", null, false, "", false, "", false, 0, null);
                Assert.Equal(1, found.jobCount);
                Assert.Equal(cleoJob.JobId, found.jobDetails.Single().JobId);
            }
        }

        [Fact]
        public void Notes_AreKeptWithTheJob()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                string jobId = pm.CreateNewJob(ben, AccessRequest, null);
                pm.AddNote(ben, jobId, "Needed by Friday");
                Notes note = pm.GetNotes(ben, jobId).Single();
                Assert.Equal("Needed by Friday", note.Note);
                // The note's Creator is the creating resource's name, not its session or resource
                // id.
                Assert.Equal("Ben Approver", note.Creator);
            }
        }

        [Fact]
        public void DeleteAndUpdateNote_HitOnlyTheNoteNamed()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                string jobId = pm.CreateNewJob(ben, AccessRequest, null);
                foreach (string text in new[] { "first", "second", "third" })
                    pm.AddNote(ben, jobId, text);
                Notes[] notes = pm.GetNotes(ben, jobId);
                // Notes are named by CreationDate, and GetNotes is expected to return them in the
                // order added. The result holds only if the three notes get distinct creation
                // dates; equal dates would make the update or delete hit more than one note.
                pm.UpdateNote(ben, jobId, notes[1].CreationDate, "changed");
                pm.DeleteNote(ben, jobId, notes[2].CreationDate);
                Assert.Equal(new[] { "first", "changed" }, pm.GetNotes(ben, jobId).Select(n => n.Note).ToArray());
            }
        }

        [Fact]
        public void GetIdFromNoteType_GivesTheTypesId()
        {
            // The type's id comes back as text, so the expected value is the string "2".
            using (PlatformManager pm = new PlatformManager())
                Assert.Equal("2", pm.GetIdFromNoteType(SessionOf(@"ZENTAVIO\ben"), "Approval"));
        }

        [Fact]
        public void Crm_BusinessUnitsEntitiesAndRecordUrl()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            using (PlatformManager pm = new PlatformManager())
            {
                Assert.Equal("Sales", pm.GetBusinessUnits(ben).Single().BusinessUnitName);
                Assert.Equal("Account/account", pm.GetCRMEntitiesList(ben, "Sales").Select(e => e.crmEntityName + "/" + e.crmLogicalName).Single());
                // The entity's logical name is expected in etn and the record id in id of the
                // returned address.
                Assert.Equal("http://127.0.0.1/crm/main.aspx?etn=account&pagetype=entityrecord&id=A-17", pm.GetCRMURL(ben, "account", "A-17"));
                // An unknown business unit or session makes these CRM calls throw COMException,
                // where the other PlatformManager calls throw SPPException.
                Assert.Throws<COMException>(() => pm.GetCRMEntitiesList(ben, "Nowhere"));
                Assert.Throws<COMException>(() => pm.GetBusinessUnits("0BADSESSION"));
            }
        }

        [Fact]
        public void EngineErrors_BecomeSPPException()
        {
            using (PlatformManager pm = new PlatformManager())
            {
                // A session the engine does not know makes CreateNewJob throw SPPException.
                Assert.Throws<SPPException>(() => pm.CreateNewJob("0BADSESSION", AccessRequest, null));
            }
        }
    }
}
