// Stand-in for the platform's IntegrationManagerWs host: serves HandleEvent on a loopback address.
// Usage: IntegrationManagerStandIn.exe [prefix, default http://127.0.0.1:8091/PlatformManagerWs/]
using System;

namespace IntegrationManagerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8091/PlatformManagerWs/";
            using (IntegrationManagerService service = new IntegrationManagerService(prefix))
            {
                service.Start();
                Console.WriteLine("IntegrationManagerWs stand-in listening on " + prefix + "IntegrationManagerWs.asmx");
                Console.WriteLine("Press Enter to stop.");
                Console.ReadLine();
            }
            return 0;
        }
    }
}
