using System;
using Zentavio.Ba.Bpm.Common.ServiceModel;

namespace Zentavio.Ba.Bpm.Host
{
    /// <summary>
    /// 003's WcfHost, opened and closed one at a time: each host opens its ServiceHost on its own
    /// thread, and Mono's HTTP listener table is not safe for ServiceHosts opening at once (they
    /// fail with NullReferenceException or "Collection was modified").
    /// </summary>
    public class SerialWcfHost : WcfHost
    {
        private static readonly object OpenCloseLock = new object();

        public SerialWcfHost(string serviceName, Type serviceType)
            : base(serviceName, serviceType)
        {
        }

        protected override void StartProcessing()
        {
            lock (OpenCloseLock)
                base.StartProcessing();
        }

        protected override void StopProcessing()
        {
            lock (OpenCloseLock)
                base.StopProcessing();
        }
    }
}
