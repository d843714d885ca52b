/*
 * Hosts a WCF service type as a HostBase. The worker thread opens a ServiceHost for the type and
 * closes it when stopped. An earlier host is closed before a new one replaces it.
 */
using System;
using System.ServiceModel;

namespace Zentavio.Ba.Bpm.Common.ServiceModel
{
	public class WcfHost : HostBase
	{
		public WcfHost(string serviceName, Type serviceType)
			: base(serviceName)
		{
			ServiceType = serviceType;
		}

        protected Type ServiceType { get; private set; }

        protected ServiceHost ServiceHost { get; set; }

		protected override void StartProcessing()
		{
			LoggerAdapter.Info("The WCF host is being started.");
			if(ServiceHost != null)
				ServiceHost.Close();

			ServiceHost = new ServiceHost(ServiceType);
			ServiceHost.Open();
            LoggerAdapter.Info("The WCF host has started.");
		}

        protected override void StopProcessing()
		{
            LoggerAdapter.Info("The WCF host is being stopped.");
			if(ServiceHost != null)
				ServiceHost.Close();
            LoggerAdapter.Info("The WCF host has stopped.");
		}
	}
}
