// Stand-in for the outside GuardView contractor service: hosts GuardViewService on
// basicHttpBinding at the given address.
using System;
using System.IO;
using System.ServiceModel;
using Zentavio.Ba.Bpm.Contract.WebServices;

namespace GuardView.Stub
{
    public sealed class GuardViewHost : IDisposable
    {
        public const string SeedFileName = "guardview-seed.xml";

        private ServiceHost _serviceHost;

        private GuardViewHost() { }

        public Uri Address { get; private set; }

        /// <summary>
        /// Opens the service at the address (e.g. http://127.0.0.1:8732/GuardViewService), seeded
        /// from seedFile, or from guardview-seed.xml in the application's base directory when none
        /// is given.
        /// </summary>
        public static GuardViewHost Start(string address, string seedFile = null)
        {
            var contractors = GuardViewService.LoadSeed(seedFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SeedFileName));
            var host = new GuardViewHost { Address = new Uri(address) };
            host._serviceHost = new ServiceHost(new GuardViewService(contractors));
            try
            {
                host._serviceHost.AddServiceEndpoint(typeof(IGuardViewService), new BasicHttpBinding(), host.Address);
                host._serviceHost.Open();
            }
            catch
            {
                host._serviceHost.Abort();
                throw;
            }
            return host;
        }

        public void Dispose()
        {
            if (_serviceHost == null) return;
            try
            {
                if (_serviceHost.State == CommunicationState.Opened) _serviceHost.Close();
                else _serviceHost.Abort();
            }
            catch
            {
                _serviceHost.Abort();
            }
            _serviceHost = null;
        }
    }
}
