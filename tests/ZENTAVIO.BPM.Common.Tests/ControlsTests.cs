/*
 * Runs the example web pages and the users web service in a local web server process and drives
 * them over HTTP, checking the rendered picker scripts, postbacks, the master page's session timer
 * and the JSON search service. Site picks a free port and copies both applications into a
 * temporary folder, with each Web.config pointed at the test database port or at the site's own
 * URL. It then starts the server and waits until the server accepts connections. SiteFixture
 * builds one Site per test class on first use and disposes it after the class's last test.
 * PostBack replays a page's hidden form fields so that the server handles the request as a real
 * postback.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace ZENTAVIO.BPM.Common.Tests
{
    /// <summary>
    /// The example pages (016's pickers, a form on 015's master page) and the users service
    /// stand-in, run together by the xsp4 stand-in on a free local port, over the tests' PostgreSQL.
    /// </summary>
    public class Site : IDisposable
    {
        readonly Process server;
        readonly string dir = Path.Combine(Path.GetTempPath(), "zentavio-015-site-" + Guid.NewGuid().ToString("N"));
        public readonly string Url;

        public Site(Cluster cluster)
        {
            // Binding to port 0 lets the system choose a free port; the listener is stopped right
            // away so the server process can take that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = "http://127.0.0.1:" + port;

            // In the service copy's Web.config, database port 55432 becomes the cluster's port; in
            // the page copy's, the service address becomes this site's URL, so the pickers call
            // the service mounted on the same server.
            string ws = Copy(Path.Combine(Cluster.Root, "stubs/ZENTAVIOCommonWS"), "ws", "Port=55432", "Port=" + cluster.Port);
            string page = Copy(Path.Combine(Cluster.Root, "examples/UserControls"), "page", "http://127.0.0.1:8089", Url);
            // Both copies are mounted as applications of one server process, the service under
            // /ZENTAVIOCommonWS and the pages at the root. The executable is the first match found
            // under stubs/Xsp4/bin.
            server = Process.Start(new ProcessStartInfo("mono",
                string.Format("\"{0}\" --port {1} --address 127.0.0.1 --nonstop --applications /ZENTAVIOCommonWS:{2},/:{3}",
                    Directory.GetFiles(Path.Combine(Cluster.Root, "stubs/Xsp4/bin"), "xsp4-standin.exe", SearchOption.AllDirectories)[0], port, ws, page))
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Both redirected streams are drained asynchronously and their text discarded, so the
            // server does not block on a full pipe.
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            // Waits for at most 100 tries, 100 ms apart (about ten seconds), and returns as soon
            // as a connection to the port succeeds.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        /// <summary>
        /// Copies a folder tree into dir/name, then replaces every occurrence of setting in the
        /// copy's top-level Web.config with value, and returns the copy's path. That Web.config
        /// must exist, or reading it throws.
        /// </summary>
        string Copy(string from, string name, string setting, string value)
        {
            string to = Path.Combine(dir, name);
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                // Path relative to the source folder, past its separator; entries whose path
                // starts with obj or src are not copied.
                string rel = file.Substring(from.Length + 1);
                if (rel.StartsWith("obj") || rel.StartsWith("src")) continue;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(to, rel)));
                File.Copy(file, Path.Combine(to, rel));
            }
            string config = Path.Combine(to, "Web.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace(setting, value));
            return to;
        }

        /// <summary>
        /// Get and Post each use a fresh UTF-8 WebClient, so no cookies carry from one call to the
        /// next, and a non-success status throws a WebException.
        /// </summary>
        public string Get(string path)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
                return web.DownloadString(Url + path);
        }

        public string Post(string path, string contentType, string body)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = contentType;
                return web.UploadString(Url + path, body);
            }
        }

        /// <summary>Posts the page back as its form would, with the given fields changed.</summary>
        public string PostBack(string html, IDictionary<string, string> fields)
        {
            // Only hidden inputs are carried over, and the pattern expects type, name, id and
            // value in that order; values are HTML-decoded because the markup encodes them.
            // Visible fields must be passed in fields, which also override any hidden field of the
            // same name.
            var form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (var f in fields) form[f.Key] = f.Value;
            // Keys and values are percent-encoded for the form body; the post always goes to
            // /Default.aspx, whatever page the html came from.
            string body = string.Join("&", form.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value)));
            return Post("/Default.aspx", "application/x-www-form-urlencoded", body);
        }

        public void Dispose()
        {
            try { server.Kill(); server.WaitForExit(5000); } catch (Exception) { }
            try { Directory.Delete(dir, true); } catch (Exception) { }
        }
    }

    [Collection("cluster")]
    public class ControlsTests : IClassFixture<ControlsTests.SiteFixture>
    {
        /// <summary>
        /// The Site needs the Cluster, which xUnit gives to the test class's constructor and not to
        /// this class fixture. So the first test's constructor builds the Site, and later tests of
        /// the class reuse it.
        /// </summary>
        public class SiteFixture : IDisposable
        {
            Site site;
            public Site Get(Cluster cluster) { return site ?? (site = new Site(cluster)); }
            public void Dispose() { if (site != null) site.Dispose(); }
        }

        readonly Site site;
        public ControlsTests(Cluster cluster, SiteFixture fixture) { site = fixture.Get(cluster); }

        /// <summary>
        /// Returns the HTML-decoded inner text of the span with the given id; an absent span gives
        /// "".
        /// </summary>
        static string Text(string html, string id)
        {
            return WebUtility.HtmlDecode(Regex.Match(html, "<span id=\"" + id + "\">([^<]*)</span>").Groups[1].Value);
        }

        [Fact]
        public void Page_renders_the_pickers_and_serves_their_scripts()
        {
            string html = site.Get("/Default.aspx");

            Assert.Contains("ZENTAVIOUserSelector.addSelector('UserSelector', {\"textBoxId\":\"UserSelector_txtBox\"", html);
            Assert.Contains("ZENTAVIOUserSelector.selectors['UserSelector'].setPostBackHandler(function () { __doPostBack('UserSelector','ITEMSELECTED'); });", html);
            Assert.Contains("ZENTAVIOUserSelector.selectors['ManualSelector'].setDataSource([{\"FullName\":\"Service Desk\"", html);
            Assert.Contains("TextBoxWithWatermark.instantiate({\"textBoxId\":\"Comment\",\"watermarkText\":\"Say why..\"", html);
            // Script URLs are HTML-decoded before fetching, because the markup writes & as &amp;;
            // each fetched script body is then searched.
            var scripts = Regex.Matches(html, "src=\"(/ScriptResource.axd[^\"]+)\"").Cast<Match>()
                .Select(m => site.Get(WebUtility.HtmlDecode(m.Groups[1].Value))).ToList();
            Assert.Contains(scripts, s => s.Contains("var ZENTAVIOUserSelector = {"));
            Assert.Contains(scripts, s => s.Contains("var TextBoxWithWatermark = {"));
            Assert.Contains(scripts, s => s.StartsWith("/*! jQuery v3.7.1"));
        }

        [Fact]
        public void Picking_a_user_looks_up_user_and_line_manager_through_the_users_service()
        {
            // Posts the page as if a user were picked in UserSelector: the event target and
            // argument raise the picker's ITEMSELECTED postback, and the hfID fields carry the
            // picked user ids.
            string html = site.PostBack(site.Get("/Default.aspx"), new Dictionary<string, string>
            {
                { "__EVENTTARGET", "UserSelector" }, { "__EVENTARGUMENT", "ITEMSELECTED" },
                { "UserSelector$hfID", @"bisad\meyera" }, { "UserSelector$txtBox", "Meyer, Anna" },
                { "LightSelector$hfID", @"bisad\kellerj" }, { "ManualSelector$hfID", @"bisad\security" },
                { "Comment", "Say why.." }
            });

            Assert.Equal(@"bisad\meyera", Text(html, "UserId"));
            Assert.Equal("Meyer, Anna", Text(html, "FullName"));
            Assert.Equal("R0000000000000000000000000100003", Text(html, "ResourceId"));
            Assert.Equal("R0000000000000000000000000100002", Text(html, "LineManagerResId"));
            Assert.Equal(@"bisad\kellerj / bisad\security", Text(html, "OtherPicks"));
            // The posted comment equals the watermark text, so the page treats it as empty.
            Assert.Equal("", Text(html, "CommentText"));
        }

        [Fact]
        public void A_required_picker_without_a_pick_is_marked_invalid()
        {
            string html = site.PostBack(site.Get("/Default.aspx"), new Dictionary<string, string>
            {
                { "Submit", "Submit" }, { "UserSelector$txtBox", "Meyer" }
            });

            // Text was typed but no id was chosen, so the required picker's text box is rendered
            // with a red background and no user is shown.
            Assert.Matches("<input[^>]*name=\"UserSelector\\$txtBox\"[^>]*style=\"background-color:Red;\"", html);
            Assert.Equal("", Text(html, "UserId"));
        }

        [Fact]
        public void Master_page_starts_the_session_timer_of_its_script()
        {
            string html = site.Get("/Form.aspx");

            // Checks the init call with its 20-minute timeout and the callback that posts
            // EVENT_TIMEOUT back to the master page's control.
            Assert.Contains("TAForms.current.init({errorPage: 'Error.aspx', timeoutMinutes: 20 });", html);
            Assert.Contains("function CallServer(arg,context){__doPostBack('ctl00','EVENT_TIMEOUT');}", html);
            Assert.Contains(Regex.Matches(html, "src=\"(/ScriptResource.axd[^\"]+)\"").Cast<Match>(),
                m => site.Get(WebUtility.HtmlDecode(m.Groups[1].Value)).Contains("var TAForms = {"));
        }

        [Fact]
        public void A_postback_without_a_session_goes_to_the_error_page_as_a_timeout()
        {
            var request = (HttpWebRequest)WebRequest.Create(site.Url + "/Form.aspx");
            // Keeps the session that GoError fills across the redirect to the error page.
            request.CookieContainer = new CookieContainer();
            // Posts the timeout event without a session cookie; the request follows the redirect
            // by default, so ResponseUri is the final page.
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            using (var body = new StreamWriter(request.GetRequestStream())) body.Write("__EVENTTARGET=ctl00&__EVENTARGUMENT=EVENT_TIMEOUT");

            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                Assert.Equal("/Error.aspx", response.ResponseUri.AbsolutePath);
                Assert.Contains("<span id=\"errorMessage\">The session has timed out.</span>", reader.ReadToEnd());
            }
        }

        [Fact]
        public void The_search_service_answers_the_browser_script()
        {
            // The script service wraps its result in a "d" property; count 1 limits the answer to
            // a single match for the prefix "me".
            string json = site.Post("/ZENTAVIOCommonWS/ZENTAVIOUserAjaxWS.asmx/GetUserList",
                "application/json; charset=utf-8", "{\"prefixText\":\"me\",\"count\":1}");

            Assert.Equal("{\"d\":[{\"FullName\":\"Mertens, Lea\",\"UserId\":\"bisad\\\\mertensl\"}]}", json);
        }
    }
}
