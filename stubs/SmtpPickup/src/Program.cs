// Stand-in for the SMTP server of the BPM core service (see SmtpPickupServer): runs it until Enter
// or end of input. Arguments: [port (default 2525)] [pickup folder (default /tmp/zentavio-bpm/mail)].
using System;
using System.Threading;

namespace SmtpPickup
{
    internal static class Program
    {
        public static int Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            var folder = args.Length > 1 ? args[1] : "/tmp/zentavio-bpm/mail";
            using (SmtpPickupServer.Start(port, folder))
            {
                Console.WriteLine("SMTP pickup stand-in on 127.0.0.1:{0}, writing to {1}", port, folder);
                if (Console.In.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
