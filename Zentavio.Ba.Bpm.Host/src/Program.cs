using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using log4net.Config;
using Zentavio.Ba.Bpm.Common.ServiceModel;
using Zentavio.Ba.Bpm.CoreService;

namespace Zentavio.Ba.Bpm.Host
{
    /// <summary>
    /// Starts the BPM core service: one WcfHost (SerialWcfHost) per service class and a
    /// SchedulerHost for the Quartz jobs of quartz_jobs.xml. As a service (mono-service, or the
    /// Windows service control manager) they run behind one WindowsService; with the argument
    /// "--console" (or when the session is interactive) they are opened at once and closed on
    /// Enter or Ctrl+C.
    /// </summary>
    public static class Program
    {
        public const string ServiceName = "Zentavio.Ba.Bpm.CoreService";

        public static int Main(string[] args)
        {
            // Relative paths of the configuration (engine seed, job file, logs) start at the
            // program's folder, also when a service manager starts it elsewhere.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            XmlConfigurator.Configure();

            var host = new CoreServiceHost(ServiceName, CreateHosts());

            if (Environment.UserInteractive || args.Contains("--console"))
                return RunInTerminal(host);

            ServiceBase.Run(new ServiceBase[] { new WindowsService(host, true, true, true) });
            return 0;
        }

        public static IList<HostBase> CreateHosts()
        {
            return new List<HostBase>
            {
                new SerialWcfHost("DataManager", typeof(DataManager)),
                new SerialWcfHost("UserManager", typeof(UserManager)),
                new SerialWcfHost("EmailManager", typeof(EmailManager)),
                new SerialWcfHost("ActiveDirectoryManager", typeof(ActiveDirectoryManager)),
                new SerialWcfHost("StaffTransferRequestManager", typeof(StaffTransferRequestManager)),
                new SerialWcfHost("ItAdditionalTaskRequestManager", typeof(ItAdditionalTaskRequestManager)),
                new SerialWcfHost("NullEntityRequestManager", typeof(NullEntityRequestManager)),
                new SchedulerHost("Scheduler")
            };
        }

        private static int RunInTerminal(HostBase host)
        {
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };

            // Enter stops the host; a closed input (started in the background) leaves Ctrl+C.
            var reader = new Thread(() =>
            {
                if (Console.In.ReadLine() != null)
                    stop.Set();
            });
            reader.IsBackground = true;

            host.Open();
            Console.WriteLine("{0} is running. Press Enter or Ctrl+C to stop.", host.ServiceName);
            reader.Start();

            stop.WaitOne();
            Console.WriteLine("{0} is stopping.", host.ServiceName);
            host.Close();
            return 0;
        }
    }
}
