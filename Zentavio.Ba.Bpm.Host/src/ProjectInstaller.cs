using System.ComponentModel;
using System.ServiceProcess;
using Zentavio.Ba.Bpm.Common.ServiceModel;

namespace Zentavio.Ba.Bpm.Host
{
    /// <summary>
    /// Registers the core service with the Windows service control manager (installutil); the
    /// account and start type come from 003's ProjectInstallerBase. Not used by mono-service.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : ProjectInstallerBase
    {
        private readonly ServiceInstaller _serviceInstaller;

        public ProjectInstaller()
        {
            _serviceInstaller = new ServiceInstaller { ServiceName = Program.ServiceName, DisplayName = "Zentavio BPM core service" };
            Installers.Add(Process);
            Installers.Add(_serviceInstaller);
        }

        protected override void SetServicesStartType(ServiceStartMode serviceStartMode)
        {
            _serviceInstaller.StartType = serviceStartMode;
        }
    }
}
