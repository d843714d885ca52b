/*
 * Exercises the Admin calls against the seeded engine: listing and resetting taken activities,
 * delegation, the logged-on user list, and reassigning and purging work. The tests log on ben and
 * ada through SessionOf. Where work is needed, it is created under ben's session with
 * PlatformManager and then queried or changed with Admin under ada's session, so these admin calls
 * have to reach another resource's work. StartAndTake gives two of the tests a job whose first
 * activity is already taken.
 */
using System;
using System.Linq;
using Ralbevel.Spp.PlatformManagerData;
using Xunit;

namespace Ralbevel.Spp.Tests
{
    public class AdminTests : EngineTestBase
    {
        /// <summary>
        /// Single() fails the helper unless creating the job offers exactly one activity. Callers
        /// keep the returned details because the later take, reset and cancel calls need that
        /// activity's EmbeddedProcessCount and NodeId.
        /// </summary>
        private static CNJActivityDetails StartAndTake(PlatformManager pm, string session, out string jobId)
        {
            ProgressDetails created = pm.CreateNewJobAndProgress(session, AccessRequest, null);
            CNJActivityDetails first = created.cnjActivityDetails.Single();
            pm.TakePendingActivity7(session, created.JobId, first.EmbeddedProcessCount, first.NodeId);
            jobId = created.JobId;
            return first;
        }

        [Fact]
        public void TakenActivities_ListedAndResetToPending()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (PlatformManager pm = new PlatformManager())
            using (Admin admin = new Admin())
            {
                string jobId;
                CNJActivityDetails act = StartAndTake(pm, ben, out jobId);

                Assert.Equal(jobId, admin.RetrieveAllTakenActivities(ada).Single().JobId);
                Assert.Equal(jobId, admin.RetrieveAllTakenActivitiesForResource(ada, Ben).Single().JobId);

                admin.ResetTakenActivity(ada, jobId, act.EmbeddedProcessCount, act.NodeId);
                // Once nothing is taken, the per-resource listing gives null rather than an empty
                // array; Assert.Null depends on that.
                Assert.Null(admin.RetrieveAllTakenActivitiesForResource(ada, Ben));

                // The activity is taken again so that the bulk reset has something to act on.
                // Afterwards it must be back at status 0, where a freshly created activity sits.
                pm.TakePendingActivity7(ben, jobId, act.EmbeddedProcessCount, act.NodeId);
                admin.ResetAllTakenActivitiesForResourceToPending(ada, Ben);
                Assert.Null(admin.RetrieveAllTakenActivities(ada));
                Assert.Single(pm.GetActivitiesInJobWithStatus3(ben, jobId, 0));
            }
        }

        [Fact]
        public void Delegation_PutsTheDelegatorsWorkInTheDelegateesQueue()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (PlatformManager pm = new PlatformManager())
            using (Admin admin = new Admin())
            {
                ProgressDetails created = pm.CreateNewJobAndProgress(ben, AccessRequest, null);
                CNJActivityDetails first = created.cnjActivityDetails.Single();

                admin.DelegateFromTo(ada, Ben, Ada, false, false, DateTime.MinValue);
                Assert.Equal(Ada, admin.RetrieveDelegationInfo(ada, Ben).Delegatee);

                // The first activity is offered to ben, and an undelegated take by ada is refused.
                // So ada's take succeeding here proves the delegation works. Cancelling puts the
                // activity back to pending, so the same take can be tried again after UnDelegate.
                pm.TakePendingActivity7(ada, created.JobId, first.EmbeddedProcessCount, first.NodeId);
                pm.CancelActivity(ada, first.NodeId, first.EmbeddedProcessCount, created.JobId);

                admin.UnDelegate(ada, Ben);
                Assert.Throws<SPPException>(() => pm.TakePendingActivity7(ada, created.JobId, first.EmbeddedProcessCount, first.NodeId));
            }
        }

        [Fact]
        public void LoggedOnUsers_FollowLogonAndLogoff()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (PlatformManager pm = new PlatformManager())
            using (Admin admin = new Admin())
            {
                // No separate logon is made here: the two SessionOf calls above are the logons.
                // The array comparison also depends on the list coming back as ben first, then
                // ada.
                LoggedOnUserInfo2[] users = admin.GetLoggedOnUsers2(ada);
                Assert.Equal(new[] { ben, ada }, users.Select(u => u.SessionId).ToArray());
                Assert.Equal("Ben Approver", users[0].ResourceName);

                pm.LogOff(ben);
                Assert.Equal(Ada, admin.GetLoggedOnUsers2(ada).Single().UserId);
                Assert.Throws<SPPException>(() => admin.GetLoggedOnUsers2(ben));
            }
        }

        [Fact]
        public void ReassignAndPurge()
        {
            string ben = SessionOf(@"ZENTAVIO\ben");
            string ada = SessionOf(@"ZENTAVIO\ada");
            using (PlatformManager pm = new PlatformManager())
            using (Admin admin = new Admin())
            {
                string jobId;
                CNJActivityDetails act = StartAndTake(pm, ben, out jobId);
                // The activity was taken by ben, yet it is read back at status 0 offered to Cleo.
                // So reassigning is expected both to move the offer and to return the activity to
                // pending.
                admin.ReAssignLiveActivitiesForResourceToResource(ada, Ben, Cleo);
                Assert.Equal(Cleo, pm.GetActivitiesInJobWithStatus3(ben, jobId, 0).Single().OfferedResource);

                Assert.Equal(2, admin.GetLoggedOnUsers2(ada).Length);
                admin.PurgeJobs(ada, false, DateTime.MinValue, false, DateTime.MinValue, true, false);
                Assert.Throws<SPPException>(() => pm.GetJobProps9(ben, jobId, false));
            }
        }
    }
}
