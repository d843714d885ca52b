// Stands in for the outside systems of the BPM mini dashboard (019): starts the REST stand-ins
// (RestSystems) and the RequestSearchService WCF stand-in, both on 127.0.0.1, from one seed file.
// Usage: mono DashboardSystems.exe [seed.json] [restPort=18461] [wcfPort=18462]
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Newtonsoft.Json.Linq;
using ZENTAVIO.BPM.Dashboard.RequestSearchService;

namespace DashboardSystems
{
    public class Program
    {
        public static void Main(string[] args)
        {
            string seed = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            int restPort = args.Length > 1 ? int.Parse(args[1]) : 18461;
            int wcfPort = args.Length > 2 ? int.Parse(args[2]) : 18462;
            using (Start(seed, restPort, wcfPort))
            {
                Console.WriteLine("Dashboard systems on http://127.0.0.1:{0}/ and http://127.0.0.1:{1}/RequestSearchService.svc", restPort, wcfPort);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public static IDisposable Start(string seedFile, int restPort, int wcfPort)
        {
            var seed = new Seed(JObject.Parse(File.ReadAllText(seedFile)));
            var rest = new RestSystems(seed, "http://127.0.0.1:" + restPort + "/");
            RequestSearchService.UiBase = "http://127.0.0.1:" + restPort + "/";
            var host = new ServiceHost(new RequestSearchService(seed));
            // Exact host name: the listener binds 127.0.0.1 only, not every address.
            host.AddServiceEndpoint(typeof(IRequestSearchService), new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact },
                new Uri("http://127.0.0.1:" + wcfPort + "/RequestSearchService.svc"));
            host.Open();
            return new Both(rest, host);
        }

        private class Both : IDisposable
        {
            private readonly RestSystems _rest;
            private readonly ServiceHost _host;
            public Both(RestSystems rest, ServiceHost host) { _rest = rest; _host = host; }
            public void Dispose()
            {
                _rest.Dispose();
                try { _host.Close(); } catch { _host.Abort(); }
            }
        }
    }

    /// <summary>
    /// The seed file, with each person looked up by userId.
    /// </summary>
    public class Seed
    {
        public JObject Data { get; }
        public Seed(JObject data) { Data = data; }

        public JToken User(string userId)
        {
            foreach (var u in Data["users"])
                if (string.Equals((string)u["userId"], userId, StringComparison.OrdinalIgnoreCase))
                    return u;
            return null;
        }

        public string Name(string userId)
        {
            var u = User(userId);
            return u == null ? userId : u["firstName"] + " " + u["lastName"];
        }

        public string Field(string userId, string field)
        {
            var u = User(userId);
            return u == null ? null : (string)u[field];
        }

        public string Credential(string name) { return (string)Data["credentials"][name]; }
    }
}
