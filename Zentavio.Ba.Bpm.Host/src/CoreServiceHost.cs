using System.Collections.Generic;
using System.Linq;
using Zentavio.Ba.Bpm.Common.ServiceModel;

namespace Zentavio.Ba.Bpm.Host
{
    /// <summary>
    /// Runs the hosts of the core service as one: mono-service starts a single ServiceBase per
    /// process, and the TotalAgility stand-in keeps its state per process, so all services share
    /// one WindowsService and one process. Opens them in order and closes them in reverse.
    /// </summary>
    public class CoreServiceHost : HostBase
    {
        public CoreServiceHost(string serviceName, IEnumerable<HostBase> hosts)
            : base(serviceName)
        {
            Hosts = hosts.ToList();
        }

        public IList<HostBase> Hosts { get; private set; }

        protected override void StartProcessing()
        {
            foreach (var host in Hosts)
                host.Open();
        }

        protected override void StopProcessing()
        {
            foreach (var host in Hosts.Reverse())
                host.Close();
        }

        public override void Pause()
        {
            foreach (var host in Hosts)
                host.Pause();
            base.Pause();
        }

        public override void Continue()
        {
            foreach (var host in Hosts)
                host.Continue();
            base.Continue();
        }
    }
}
