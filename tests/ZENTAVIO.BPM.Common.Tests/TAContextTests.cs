/*
 * Tests TAContext.InitRequest, which reads the current request's user, session and query string.
 * It logs the user in or checks a given session, then loads the activity named by the job, node
 * and EPC parameters. Request fills HttpContext.Current with a principal and a fresh in-process
 * session, and each test clears it in finally so no context leaks into later tests. GetActivityUrl
 * turns an activity's form file into an application-relative URL.
 */
using System;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using Xunit;
using ZENTAVIO.BPM.Common.TotalAgility;
using ZENTAVIO.BPM.Common.TotalAgility.Web;

namespace ZENTAVIO.BPM.Common.Tests
{
    /// <summary>TAContext on a task page request: session, user and activity from the query string.</summary>
    [Collection("cluster")]
    public class TAContextTests
    {
        /// <summary>
        /// Takes the cluster so that xUnit has started it before these tests run.
        /// </summary>
        public TAContextTests(Cluster cluster) { }

        static void Request(string user, string query)
        {
            HttpContext context = Cluster.Request(query);
            context.User = new GenericPrincipal(new GenericIdentity(user), null);
            // Each call gets a new session id with a 20-minute timeout and cookie mode, so no test
            // sees another test's session values.
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("s" + Guid.NewGuid().ToString("N"),
                new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        }

        [Fact]
        public void InitRequest_logs_in_and_reads_the_activity()
        {
            // The user name is mixed-case yet resolves to the lowercase user's resource, so the
            // lookup ignores case; node and EPC come back as short.
            Request(@"BISAD\KellerJ", "sppJOB_ID=J42&sppNODE_ID=2&sppEPC=1");
            try
            {
                TAContext.InitRequest();

                TAContext ctx = TAContext.Current;
                Assert.NotEqual("", ctx.SessionId);
                Assert.Equal("R0000000000000000000000000100001", ctx.CurrentUser.ResourceId);
                Assert.Equal("J42", ctx.Activity.JobId);
                Assert.Equal((short)2, ctx.Activity.NodeId);
                Assert.Equal((short)1, ctx.Activity.EPC);
            }
            finally { HttpContext.Current = null; }
        }

        [Fact]
        public void A_session_of_another_user_is_refused()
        {
            string resourceId;
            string meyersSession;
            using (var platform = new TAPlatformBL())
                meyersSession = platform.LoginToTA(@"bisad\meyera", out resourceId);
            // The session comes from another user's login, so InitRequest must refuse it.
            Request(@"bisad\kellerj", "sppSESSION_ID=" + meyersSession);
            try
            {
                var error = Assert.ThrowsAny<Exception>(() => TAContext.InitRequest());
                Assert.Contains("Session does not belong to this user", error.Message);
            }
            finally { HttpContext.Current = null; }
        }

        [Fact]
        public void Activity_url_opens_the_form_of_its_node()
        {
            string resourceId;
            using (var platform = new TAPlatformBL())
            {
                var job = new TAJob(platform.LoginToTA(@"bisad\kellerj", out resourceId));
                job.InitNew("P0000000000000000000000000000015");
                Assert.StartsWith("~/Forms/EnterRequest.aspx?sppSESSION_ID=", TAContext.GetActivityUrl(job.CreateJobAndProgress(1)));
            }
        }

        [Fact]
        public void GetActivityUrl_points_into_the_application()
        {
            var activity = new TAActivity("S1", "J1", 3, 0) { AssocFile = @"C:\inetpub\BISBPMWEB/Forms/Approve.aspx" };

            // Here the /Forms/Approve.aspx part of AssocFile becomes ~/Forms/Approve.aspx,
            // followed by the session, job, node and EPC parameters in that order.
            Assert.Equal("~/Forms/Approve.aspx?sppSESSION_ID=S1&sppJOB_ID=J1&sppNODE_ID=3&sppEPC=0", TAContext.GetActivityUrl(activity));
        }
    }
}
