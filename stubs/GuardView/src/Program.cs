// Stand-in for the outside GuardView contractor service: console start.
// Usage: mono GuardView.Stub.exe [address] [seedFile]
using System;
using System.Threading;

namespace GuardView.Stub
{
    public static class Program
    {
        public const string DefaultAddress = "http://127.0.0.1:8732/GuardViewService";

        public static int Main(string[] args)
        {
            var address = args.Length > 0 ? args[0] : DefaultAddress;
            var seedFile = args.Length > 1 ? args[1] : null;

            using (var host = GuardViewHost.Start(address, seedFile))
            {
                Console.WriteLine("GuardView stand-in listening on {0}", host.Address);
                Console.WriteLine("Press Ctrl+C to stop.");
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
