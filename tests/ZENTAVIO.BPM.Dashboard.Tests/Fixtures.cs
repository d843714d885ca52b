/*
 * Fixtures for the dashboard tests. SystemsFixture starts the stub outside systems once per
 * "dashboard" collection and loads the dashboard settings. WebFixture publishes a copy of the site
 * folder with an edited web.config and serves it from a separate mono process, finding the site
 * through SystemsFixture.Root. MemoryCache stands in for the web cache when business objects run
 * outside a request.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;
using Xunit;
using ZENTAVIO.BPM.Dashboard.DataProviders;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;

namespace ZENTAVIO.BPM.Dashboard.Tests
{
    /// <summary>
    /// The outside systems (stubs/DashboardSystems) on the ports web.config names, and the
    /// dashboard's settings loaded as Application_Start does.
    /// </summary>
    public class SystemsFixture : IDisposable
    {
        /// <summary>
        /// Static, so it is computed once and WebFixture can use it without a SystemsFixture
        /// instance.
        /// </summary>
        public static readonly string Root = FindRoot();
        public static readonly DBUser Jane = new DBUser { UserId = "jdoe", FullName = "Jane Doe" };
        private readonly IDisposable _systems;

        public SystemsFixture()
        {
            // The stubs start before Config.Init reads the settings; the returned handle stops
            // them in Dispose.
            _systems = DashboardSystems.Program.Start(Path.Combine(Root, "stubs/DashboardSystems/seed.json"), 18461, 18462);
            Config.Init();
        }

        public void Dispose() { _systems.Dispose(); }

        private static string FindRoot()
        {
            // Walks up from the test output folder until an ancestor holds the dashboard site
            // folder; if none does, Parent becomes null and the loop throws.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "019_ZENTAVIOBPMDashboard"))) dir = dir.Parent;
            return dir.FullName;
        }
    }

    [CollectionDefinition("dashboard")]
    public class DashboardCollection : ICollectionFixture<SystemsFixture> { }

    /// <summary>
    /// The dashboard served by xsp4's stand-in (stubs/Xsp4) from 019's folder.
    /// </summary>
    public class WebFixture : IDisposable
    {
        public const string Url = "http://127.0.0.1:18463/";
        private readonly Process _host;
        private readonly string _root;

        /// <summary>
        /// The site is 019's folder with its own web.config but for the mini dashboard's order:
        /// providers ALF,SNOW,TA,CMA,SAPC,SPT,ISC (no WKD, HR) and TA always grouped.
        /// </summary>
        public WebFixture()
        {
            string site = Path.Combine(SystemsFixture.Root, "019_ZENTAVIOBPMDashboard");
            _root = Path.Combine(Path.GetTempPath(), "dashboard-site-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_root);
            // Every entry except web.config is linked rather than copied, so the site runs on the
            // checked-out files while its web.config can be replaced.
            foreach (var entry in Directory.GetFileSystemEntries(site).Where(e => Path.GetFileName(e) != "web.config"))
                Process.Start("ln", $"-s \"{entry}\" \"{_root}\"").WaitForExit();
            var config = XDocument.Load(Path.Combine(site, "web.config"));
            // Only the two mini dashboard keys are rewritten; all other settings keep the site's
            // values.
            foreach (var add in config.Root.Element("appSettings").Elements("add"))
            {
                if ((string)add.Attribute("key") == "DBMINI_PROVIDER_ORDER") add.SetAttributeValue("value", "ALF,SNOW,TA,CMA,SAPC,SPT,ISC");
                if ((string)add.Attribute("key") == "DBMINI_GROUP_ALWAYS") add.SetAttributeValue("value", "TA");
            }
            config.Save(Path.Combine(_root, "web.config"));

            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xsp4-standin.exe");
            // The port here must equal the one in Url.
            _host = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --address 127.0.0.1 --port 18463 --root \"{_root}\" --nonstop")
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetTempPath()
            });
            // Polls a static file up to 100 times, 200 ms apart, for about 20 seconds. If the host
            // never answers, the constructor returns anyway and the tests fail on their first
            // request.
            for (int i = 0; i < 100; i++)
            {
                try { Get("Styles/Dashboard.css"); return; } catch (WebException) { Thread.Sleep(200); }
            }
        }

        public string Get(string path) { return new WebClient().DownloadString(Url + path); }

        /// <summary>
        /// Sends an empty body.
        /// </summary>
        public string Post(string path) { return new WebClient().UploadString(Url + path, ""); }

        public void Dispose()
        {
            _host.Kill();
            _host.WaitForExit();
            // rm leaves the linked folders alone.
            Process.Start("rm", $"-rf \"{_root}\"").WaitForExit();
        }
    }

    /// <summary>
    /// A cache for the business object outside a web request.
    /// </summary>
    public class MemoryCache : IDashboardCache
    {
        private readonly Dictionary<string, object> _items = new Dictionary<string, object>();
        /// <summary>
        /// The expiry in seconds is ignored, so entries live as long as the instance does.
        /// </summary>
        public void AddToCache(string key, object data, int secExpired) { _items[key] = data; }
        /// <summary>
        /// A missing key gives default(T); a stored value of another type throws on the cast.
        /// </summary>
        public T GetFromCache<T>(string key) { return _items.TryGetValue(key, out var v) ? (T)v : default(T); }
        public void RemoveFromCache(string key) { _items.Remove(key); }
    }
}
