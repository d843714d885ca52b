/*
 * Base installer that reads install-context parameters to choose the service account and start
 * mode. Just before installing, it runs the service under the given user when both user and
 * password are non-blank, and otherwise under LocalSystem. It then passes the parsed start type,
 * or Automatic, to the subclass through SetServicesStartType.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Zentavio.Ba.Bpm.Common.ServiceModel
{
	public abstract class ProjectInstallerBase : Installer
	{
		protected ProjectInstallerBase()
		{
			Process = new ServiceProcessInstaller();
		}

		protected ServiceProcessInstaller Process { get; private set; }

		protected override void OnBeforeInstall(IDictionary savedState)
		{
			base.OnBeforeInstall(savedState);

			// GetContextParameter returns empty instead of null, so Trim always has a string.
			var userName = GetContextParameter("user").Trim();
			var password = GetContextParameter("password").Trim();
			var startType = GetContextParameter("startType").Trim();

			if(!string.IsNullOrWhiteSpace(userName) && !string.IsNullOrWhiteSpace(password))
			{
				Process.Account = ServiceAccount.User;
				Process.Username = userName;
				Process.Password = password;
			}
			else
			{
				Process.Account = ServiceAccount.LocalSystem;
			}

			ServiceStartMode serviceStartMode;

			// Parsing ignores case, so "manual" gives Manual; a blank or unparsable value falls
			// back to Automatic.
			if(!string.IsNullOrWhiteSpace(startType) && Enum.TryParse(startType, true, out serviceStartMode))
				SetServicesStartType(serviceStartMode);
			else
			{
				SetServicesStartType(ServiceStartMode.Automatic);
			}
		}

		/// <summary>
		/// Called once per install with the chosen mode.
		/// </summary>
		protected abstract void SetServicesStartType(ServiceStartMode serviceStartMode);

		private string GetContextParameter(string key)
		{
			string result;

			try
			{
				// A missing parameter gives empty, and any exception while reading the context
				// also gives empty.
				result = Context.Parameters[key] ?? string.Empty;
			}
			catch(Exception)
			{
				result = string.Empty;
			}

			return result;
		}
	}
}
