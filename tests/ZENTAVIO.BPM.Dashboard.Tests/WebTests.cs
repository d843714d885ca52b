/*
 * Tests of the served dashboard pages through WebFixture, whose host needs the stub systems of the
 * "dashboard" collection. The tests fetch HTML or call the caching web service and check the
 * result with regular expressions.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ZENTAVIO.BPM.Dashboard.Tests
{
    [Collection("dashboard")]
    public class WebTests : IClassFixture<WebFixture>
    {
        private readonly WebFixture _web;
        public WebTests(WebFixture web) { _web = web; }

        private static string[] Matches(string html, string pattern)
        {
            // Returns the first capture group of every match, in document order.
            return Regex.Matches(html, pattern).Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void MiniDashboard_ShowsTheUsersTasksAndRequestsInTheConfiguredOrder()
        {
            string html = _web.Get("MiniDashboard.aspx");

            // 15 pending tasks, Workday's two among them although WKD is not listed to show.
            Assert.Contains("<span id=\"lblTaskCnt\">(15)</span>", html);
            Assert.Contains("<span id=\"lblRequestCnt\">(5)</span>", html);
            // The first seven headers follow the task order the fixture set (ALF, SNOW, TA, CMA,
            // SAPC, SPT, ISC); the last two belong to the requests list.
            Assert.Equal(new[] { "Alfresco", "ServiceNow", "BPM", "Fusion", "SAP Concur", "SailPoint", "Interview Scoring", "ServiceNow", "BPM" },
                Matches(html, "class=\"dbSubHdr\">([^<]*)<"));
            // TA is always grouped, by link too: its two IT Access tasks stand in two rows.
            Assert.Equal(new[] { "Document Approval", "Policy Approval", "Approvals", "New Starter", "IT Access", "IT Access" },
                Matches(html, "id=\"repTasks_ctl\\d+_hlLink_\\d+\"[^>]*><div class=\"dbLeftLong\">([^<]*)<").Take(6));
            Assert.Contains("href=\"http://127.0.0.1:18461/ui/dashboard/mytasks\"", html);
        }

        [Fact]
        public void MiniDashboard_RegistersAPopupForEveryRow()
        {
            string html = _web.Get("MiniDashboard.aspx");

            // Every task and request row panel must have a popup registered under the same ID and
            // in the same order; 17 rows are expected.
            var rows = Matches(html, "<div id=\"(rep(?:Tasks|Requests)_ctl\\d+_pnlRow_\\d+)\">");
            var popups = Matches(html, "BpmDa\\.current\\.registerPopup\\('(rep\\w+_pnlRow_\\d+)', 'rep\\w+_reqList_\\d+_pnl_\\d+', false\\);");
            Assert.Equal(17, rows.Length);
            Assert.Equal(rows, popups);
        }

        [Fact]
        public void CacheData_ReloadsEveryProviderButTheUnreachableHr()
        {
            _web.Get("MiniDashboard.aspx");

            string reply = _web.Post("Caching.asmx/CacheData");

            // HR has no server here, so its entry in the reply is the error string followed by
            // details in parentheses.
            Assert.Matches("<string[^>]*>Error: Retrieving data from HR failed\\. \\([^;]*\\)</string>", reply);
        }

        [Fact]
        public void TestPages_FetchTheEndPhaseReviewsAndReadThemBack()
        {
            // Test.aspx shows the review with both employee numbers, and Test2.aspx shows the same
            // review with only 012345.
            Assert.Contains("012345, 012346 - ERP roles - Q3 review", _web.Get("Test.aspx"));
            Assert.Contains("012345 - ERP roles - Q3 review", _web.Get("Test2.aspx"));
        }
    }
}
