// Stand-in for a SharePoint site host: starts the in-memory site on a loopback address.
// Usage: SharePointStandIn.exe [prefix, default http://127.0.0.1:8090/sites/team/] [seed, default site.xml]
using System;
using System.IO;

namespace SharePointStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/sites/team/";
            string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.xml");
            using (SharePointSite site = new SharePointSite(prefix, seed))
            {
                site.Start();
                Console.WriteLine("SharePoint stand-in listening on " + prefix);
                Console.WriteLine("Press Enter to stop.");
                Console.ReadLine();
            }
            return 0;
        }
    }
}
