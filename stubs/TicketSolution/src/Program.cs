// Stand-in for the outside ticket system (TicketSolution): console start of the stand-in services.
// Usage: mono TicketSolution.Stub.exe [baseAddress] [seedFile]
using System;
using System.Threading;

namespace TicketSolution.Stub
{
    public static class Program
    {
        public const string DefaultBaseAddress = "http://127.0.0.1:8731/TicketSolution/";

        public static int Main(string[] args)
        {
            var baseAddress = args.Length > 0 ? args[0] : DefaultBaseAddress;
            var seedFile = args.Length > 1 ? args[1] : null;

            using (var host = TicketSolutionHost.Start(baseAddress, seedFile))
            {
                Console.WriteLine("TicketSolution stand-in listening on {0} and {1}",
                    host.SoftwareManagerAddress, host.TicketManagerAddress);
                Console.WriteLine("Press Ctrl+C to stop.");
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
