/*
 * Tests the TotalAgility wrappers against the engine data loaded by the shared Cluster: login and
 * logoff, creating, reading and terminating jobs, and taking, cancelling and completing
 * activities. It also covers the work queue queries, request numbers and resource lookups. Most
 * tests log in as the same user, create their own job through NewJob and read it back through a
 * second TAJob with InitExisting, because a TAJob holds the state it had when loaded. Jobs pile up
 * in the shared engine across tests, so most lookups filter by the test's own job id.
 */
using System;
using System.Linq;
using Xunit;
using ZENTAVIO.BPM.Common.TotalAgility;

namespace ZENTAVIO.BPM.Common.Tests
{
    /// <summary>015's TotalAgility wrappers over the Ralbevel SDK and the engine stand-in (engine.seed.xml).</summary>
    [Collection("cluster")]
    public class TotalAgilityTests
    {
        /// <summary>
        /// Process definition used for every job created here; node 1, EPC 0 is its Enter request
        /// step.
        /// </summary>
        const string Process = "P0000000000000000000000000000015";
        const string Keller = "R0000000000000000000000000100001";
        readonly Cluster cluster;
        public TotalAgilityTests(Cluster cluster) { this.cluster = cluster; }

        /// <summary>
        /// The platform object is disposed right after login, but the returned session stays usable
        /// until LogOff.
        /// </summary>
        static string Login(string user, out string resourceId)
        {
            using (var platform = new TAPlatformBL())
                return platform.LoginToTA(user, out resourceId);
        }

        /// <summary>
        /// The order matters: InitNew loads the process's variables with their defaults, the
        /// requester is set next, and CreateJob starts the job with those values.
        /// </summary>
        static TAJob NewJob(string session, string requester)
        {
            var job = new TAJob(session);
            job.InitNew(Process);
            job.JobVariables["Requester"] = requester;
            job.CreateJob();
            return job;
        }

        [Fact]
        public void Login_gives_a_session_that_LogOff_ends()
        {
            string resourceId;
            string session = Login(@"bisad\kellerj", out resourceId);

            Assert.Equal(Keller, resourceId);
            Assert.NotEqual("", session);
            NewJob(session, "Keller");
            using (var platform = new TAPlatformBL())
                platform.LogOff(session);
            // Once logged off, the same session can no longer create a job.
            Assert.ThrowsAny<Exception>(() => NewJob(session, "Keller"));
        }

        [Fact]
        public void Job_is_created_read_and_terminated()
        {
            string resourceId;
            string session = Login(@"bisad\kellerj", out resourceId);
            var job = NewJob(session, "Anna");

            var read = new TAJob(session);
            read.InitExisting(job.JobId);
            // A running job reads status 0.
            Assert.Equal((short)0, read.JobStatus);
            Assert.Equal("Anna", read.JobVariables["Requester"]);
            Assert.Equal(new[] { "Enter request" }, read.GetActiveActivities().Select(a => a.Name).ToArray());

            // Terminating changes the engine's job and not this object, so the job is read again
            // before its state is checked.
            read.TerminateJob();
            read.InitExisting(job.JobId);
            Assert.Equal("Cancelled", read.JobState);
            Assert.Empty(read.GetActiveActivities());
        }

        [Fact]
        public void Activity_is_taken_completed_and_progressed_into_the_history()
        {
            string resourceId;
            string session = Login(@"bisad\kellerj", out resourceId);
            var job = new TAJob(session);
            job.InitNew(Process);
            job.JobVariables["Requester"] = "Anna";
            // Creates the job and returns the activity at node 1.
            TAActivity first = job.CreateJobAndProgress(1);

            // Taking succeeds, and the job variable is visible as an input; the output variable
            // set next is written to the job when the activity completes.
            Assert.True(first.TakeActivity(true));
            Assert.Equal("Anna", first.InputVars["Requester"]);
            first.OutputVars["SystemName"] = "SAP";
            // Completing node 1 moves the job on and returns the activity at node 2.
            TAActivity next = first.CompleteActivityAndProgress(2);

            Assert.Equal((short)2, next.NodeId);
            var read = new TAJob(session);
            read.InitExisting(job.JobId);
            Assert.Equal("SAP", read.JobVariables["SystemName"]);
            // The next step belongs to a group Keller is not in: nothing to progress to.
            next.TakeActivity(true);
            Assert.Null(next.CompleteActivityAndProgress(-1));
        }

        [Fact]
        public void Cancelled_activity_goes_back_to_pending_and_can_be_completed()
        {
            string resourceId;
            string session = Login(@"bisad\kellerj", out resourceId);
            var job = NewJob(session, "Tom");
            var activity = new TAActivity(session, job.JobId, 1, 0);

            activity.TakeActivity(true);
            // Cancelling releases the take, so a fresh object for the same step can take and
            // complete it, after which the job waits at the next step.
            activity.CancelActivity();
            var again = new TAActivity(session, job.JobId, 1, 0);
            again.TakeActivity();
            again.CompleteActivity();

            var read = new TAJob(session);
            read.InitExisting(job.JobId);
            Assert.Equal(new[] { "Check request" }, read.GetActiveActivities().Select(a => a.Name).ToArray());
        }

        [Fact]
        public void Bool_variable_is_set_through_InitNew_and_read_back()
        {
            string resourceId;
            string session = Login(@"bisad\kellerj", out resourceId);
            var job = new TAJob(session);
            job.InitNew(Process);
            // InitNew gives the bool variable its default false before the job exists; the value
            // set afterwards is read back as a bool.
            Assert.Equal(false, job.JobVariables["Urgent"]);
            job.JobVariables["Urgent"] = true;
            job.CreateJob();

            var read = new TAJob(session);
            read.InitExisting(job.JobId);
            Assert.Equal(true, read.JobVariables["Urgent"]);
        }

        [Fact]
        public void History_lists_completed_steps_with_who_completed_them()
        {
            string resourceId;
            string session = Login(@"bisad\kellerj", out resourceId);
            var job = NewJob(session, "Tom");
            var activity = new TAActivity(session, job.JobId, 1, 0);
            activity.TakeActivity(true);
            activity.CancelActivity();
            activity = new TAActivity(session, job.JobId, 1, 0);
            activity.TakeActivity();
            activity.CompleteActivity();

            var read = new TAJob(session);
            read.InitExisting(job.JobId);
            // The engine's own start step and the released take are not listed.
            Assert.Equal(new[] { "Enter request/Keller, Jonas" }, read.JobHistory.Select(a => a.Name + "/" + a.ResourceName).ToArray());
            // The status text names the step and who completed it, followed by when.
            using (var wq = new ZENTAVIOWorkqueue())
                Assert.StartsWith("Task 'Enter request' was completed by Keller, Jonas on ", wq.GetActivityInfo(session, resourceId, job.JobId, 1, 0).Status);
        }

        [Fact]
        public void Taking_an_activity_of_a_finished_step_fails_as_a_task_error()
        {
            string resourceId;
            string session = Login(@"bisad\kellerj", out resourceId);
            var job = NewJob(session, "Tom");
            var activity = new TAActivity(session, job.JobId, 1, 0);
            activity.TakeActivity();
            activity.CompleteActivity();

            var error = Assert.ThrowsAny<Exception>(() => new TAActivity(session, job.JobId, 1, 0).TakeActivity());
            // Either exception type is accepted when the step is already completed.
            Assert.True(error is TAActivityException || error is TATakeActivityException, error.GetType().Name);
        }

        [Fact]
        public void ResetOldTakenActivities_returns_taken_activities_to_pending()
        {
            string resourceId;
            string session = Login(@"bisad\kellerj", out resourceId);
            var job = NewJob(session, "Tom");
            new TAActivity(session, job.JobId, 1, 0).TakeActivity(true);

            // An age of -1 makes the activity taken moments ago count as old, so the reset returns
            // it to pending.
            using (var platform = new TAPlatformBL())
                platform.ResetOldTakenActivities(session, -1);

            using (var wq = new ZENTAVIOWorkqueue())
                Assert.Contains(wq.GetPendingActivities(session, resourceId, 500), a => a.JobId == job.JobId && a.NodeId == 1);
        }

        [Fact]
        public void Workqueue_lists_and_describes_pending_activities()
        {
            string resourceId;
            string session = Login(@"bisad\kellerj", out resourceId);
            var job = NewJob(session, "Lea");

            using (var wq = new ZENTAVIOWorkqueue())
            {
                // 500 caps how many pending activities come back; Single fails unless the job
                // appears exactly once.
                var pending = wq.GetPendingActivities(session, resourceId, 500).Single(a => a.JobId == job.JobId);
                Assert.Equal("Enter request", pending.TaskName);
                // The step is assigned to the user directly, not through a group.
                Assert.False(pending.IsGroupTask);
                Assert.Equal("Enter request", wq.GetActivityInfo(session, resourceId, job.JobId, 1, 0).TaskName);
                Assert.Equal("Open", wq.GetJob(session, job.JobId).Status);
                // An unknown job id gives null rather than an error.
                Assert.Null(wq.GetJob(session, "no-such-job"));
            }
        }

        [Fact]
        public void Work_queue_fields_name_the_request_of_jobs_and_tasks()
        {
            string resourceId;
            string session = Login(@"bisad\kellerj", out resourceId);
            var job = new TAJob(session);
            job.InitNew(Process);
            // The wqf variables feed the request name, id and initiator shown in the work queue,
            // both for the open job and for its pending task.
            job.JobVariables["wqfRequestName"] = "SAP access";
            job.JobVariables["wqfRequestID"] = "ITA00042";
            job.JobVariables["wqfRequestorID"] = resourceId;
            job.CreateJob();

            using (var wq = new ZENTAVIOWorkqueue())
            {
                // Single requires this to be the only open job listed for the resource.
                var request = wq.GetOpenJobs(session, resourceId, 100).Single();
                Assert.Equal("SAP access/ITA00042/" + resourceId, request.RequestName + "/" + request.RequestID + "/" + request.InitiatorId);
                Assert.Equal("SAP access", wq.GetPendingActivities(session, resourceId, 500).Single(a => a.JobId == job.JobId).RequestName);
            }
        }

        [Fact]
        public void SearchPendingActivities_lists_the_resources_live_activities()
        {
            string resourceId;
            string session = Login(@"bisad\kellerj", out resourceId);
            var pending = NewJob(session, "Lea");
            var taken = NewJob(session, "Max");
            new TAActivity(session, taken.JobId, 1, 0).TakeActivity(true);

            using (var wq = new ZENTAVIOWorkqueue())
            {
                // The search returns both the untouched pending activity and the one this user has
                // already taken.
                var found = wq.SearchPendingActivities(session, resourceId);
                Assert.Equal("Enter request", found.Single(a => a.JobId == pending.JobId).TaskName);
                Assert.Contains(found, a => a.JobId == taken.JobId && a.NodeId == 1);
            }
        }

        [Fact]
        public void Request_numbers_count_per_type_ignoring_case()
        {
            using (var wq = new ZENTAVIOWorkqueue())
            {
                // A number is the type followed by a five-digit counter. ITA and ita share one
                // counter and the result keeps the caller's casing, so the second call gives
                // 00002. A new type starts at 00001, and an empty type throws.
                Assert.Equal("ITA00001", wq.GetNewRequestNr("ITA"));
                Assert.Equal("ita00002", wq.GetNewRequestNr("ita"));
                Assert.Equal("GEN00001", wq.GetNewRequestNr("GEN"));
                Assert.ThrowsAny<Exception>(() => wq.GetNewRequestNr(""));
            }
        }

        [Fact]
        public void Resources_and_groups_are_read_from_the_engine()
        {
            using (var resources = new TAResourcesBL())
            {
                Assert.Equal(Keller, resources.GetResourceId(@"bisad\kellerj"));
                // An unknown user gives "NaN" and an empty resource id gives "-", not exceptions.
                Assert.Equal("NaN", resources.GetResourceId(@"bisad\nobody"));
                Assert.Equal(@"bisad\kellerj", resources.GetUserId(Keller));
                Assert.Equal("-", resources.GetUserId(""));
                Assert.Equal("Keller, Jonas", resources.GetFullName(Keller));
                var group = resources.GetAllGroups().Single(g => g.FullName == "IT Approvers");
                // Members are compared after sorting, so the check does not depend on the order in
                // which they come back.
                Assert.Equal(new[] { "R0000000000000000000000000100002", "R0000000000000000000000000100005" }, group.Members.OrderBy(m => m).ToArray());
                Assert.Equal(group.Members.OrderBy(m => m), resources.GetGroupMembers(group.ResourceId).OrderBy(m => m));
                // This resource belongs to exactly one group, the one found above.
                Assert.Equal(new[] { group.ResourceId }, resources.GetGroupsOfResource("R0000000000000000000000000100005"));
            }
        }
    }
}
