/*
 * Windows service shell that forwards service control requests to a HostBase. Start opens the
 * host, Stop and Shutdown close it, and Pause and Continue reach the host only when pausing is
 * enabled. Each handler writes a failure to the event log instead of letting it escape. While the
 * host waits for its worker to finish, its extra-time requests become RequestAdditionalTime calls,
 * which keep the service control manager from timing out the stop.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;

namespace Zentavio.Ba.Bpm.Common.ServiceModel
{
	public class WindowsService : ServiceBase
	{
        public WindowsService(HostBase host, bool canPauseAndContinue, bool canStop, bool canShutdown)
		{
            if (host == null)
                throw new ArgumentNullException("host");

		    // Taken from the host, so the service and the worker thread share one name.
		    ServiceName = host.ServiceName;
            Host = host;
			CanPauseAndContinue = canPauseAndContinue;
			CanStop = canStop;
			CanShutdown = canShutdown;
		    Host.RequestedAdditionalTime += ServiceHost_RequestedAdditionalTime;
            // A process-wide handler that writes any unhandled exception, on any thread, to the
            // event log.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
		}

        protected HostBase Host { get; private set; }

		private void ServiceHost_RequestedAdditionalTime(object sender, RequestedAdditionalTimeEventArgs e)
		{
			try
			{
				// Exceptions from RequestAdditionalTime are swallowed so the host's stop wait goes
				// on.
				if (e != null)
					RequestAdditionalTime(e.AdditionalTime);
			}
			catch
			{
			}
		}

        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            LogExceptionError("Application dying", e.ExceptionObject as Exception);
        }

		protected override void OnStart(string[] args)
		{
			try
			{
                if (Host != null)
                {
                    // The host receives the event log before Open, so the log is set before the
                    // worker starts.
                    Host.EventLog = EventLog;
                    Host.Open();
                }
				base.OnStart(args);
			}
            catch (Exception ex)
            {
                LogExceptionError("Error during OnStart", ex);
            }
		}

		protected override void OnPause()
		{
			try
			{
				if(Host != null && CanPauseAndContinue)
					Host.Pause();
				base.OnPause();
			}
            catch (Exception ex)
            {
                LogExceptionError("Error during OnPause", ex);
            }
		}

		protected override void OnContinue()
		{
			try
			{
				if(Host != null && CanPauseAndContinue)
					Host.Continue();
				base.OnContinue();
			}
            catch (Exception ex)
            {
                LogExceptionError("Error during OnContinue", ex);
            }
		}

		protected override void OnStop()
		{
			try
			{
                // Close blocks until the worker ends or the host's waits run out.
                if (Host != null && CanStop)
                    Host.Close();
				base.OnStop();
			}
            catch (Exception ex)
            {
                LogExceptionError("Error during OnStop", ex);
            }
		}

		protected override void OnShutdown()
		{
			try
			{
                if (Host != null && CanShutdown)
                {
                    Host.Close();
                    // After shutdown the handler is unhooked and Host cleared, so later requests
                    // skip the host.
                    Host.RequestedAdditionalTime -= ServiceHost_RequestedAdditionalTime;
                    Host = null;
                }
				base.OnShutdown();
			}
            catch (Exception ex)
            {
                LogExceptionError("Error during OnShutdown", ex);
            }
		}

        protected void LogExceptionError(string errorMessage, Exception exception)
        {
            try{
                // Any failure while writing the entry, including a null exception, is swallowed,
                // so logging never throws out of a handler.
                EventLog.WriteEntry($"{ServiceName}: {errorMessage}. Details: {exception.Message}. Stack: {exception.StackTrace}.", EventLogEntryType.Error);
            }
            catch
            {
            }
        }
	}
}
