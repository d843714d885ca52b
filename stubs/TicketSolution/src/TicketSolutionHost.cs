// Stand-in for the outside ticket system (TicketSolution): hosts the SoftwareManager and
// TicketManager stand-ins on basicHttpBinding, at <baseAddress>SoftwareManager and
// <baseAddress>TicketManager.
using System;
using System.IO;
using System.ServiceModel;
using Zentavio.Ba.TicketSolution.Contract;

namespace TicketSolution.Stub
{
    public sealed class TicketSolutionHost : IDisposable
    {
        public const string SeedFileName = "tickets-seed.xml";

        private ServiceHost _softwareHost;
        private ServiceHost _ticketHost;

        private TicketSolutionHost() { }

        public SoftwareManager SoftwareManager { get; private set; }

        public TicketManager TicketManager { get; private set; }

        public Uri SoftwareManagerAddress { get; private set; }

        public Uri TicketManagerAddress { get; private set; }

        /// <summary>
        /// Opens both services under the base address (e.g. http://127.0.0.1:8731/TicketSolution/),
        /// seeded from seedFile, or from tickets-seed.xml in the application's base directory when none is given.
        /// </summary>
        public static TicketSolutionHost Start(string baseAddress, string seedFile = null)
        {
            if (!baseAddress.EndsWith("/")) baseAddress += "/";
            var seed = TicketSeed.Load(seedFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SeedFileName));

            var host = new TicketSolutionHost
            {
                SoftwareManager = new SoftwareManager(seed),
                TicketManager = new TicketManager(seed),
                SoftwareManagerAddress = new Uri(baseAddress + "SoftwareManager"),
                TicketManagerAddress = new Uri(baseAddress + "TicketManager")
            };
            try
            {
                host._softwareHost = Open(host.SoftwareManager, typeof(ISoftwareManager), host.SoftwareManagerAddress);
                host._ticketHost = Open(host.TicketManager, typeof(ITicketManager), host.TicketManagerAddress);
            }
            catch
            {
                host.Dispose();
                throw;
            }
            return host;
        }

        private static ServiceHost Open(object instance, Type contract, Uri address)
        {
            var serviceHost = new ServiceHost(instance);
            serviceHost.AddServiceEndpoint(contract, new BasicHttpBinding(), address);
            serviceHost.Open();
            return serviceHost;
        }

        public void Dispose()
        {
            Close(ref _ticketHost);
            Close(ref _softwareHost);
        }

        private static void Close(ref ServiceHost serviceHost)
        {
            if (serviceHost == null) return;
            try
            {
                if (serviceHost.State == CommunicationState.Opened) serviceHost.Close();
                else serviceHost.Abort();
            }
            catch
            {
                serviceHost.Abort();
            }
            serviceHost = null;
        }
    }
}
