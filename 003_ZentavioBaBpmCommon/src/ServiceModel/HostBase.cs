/*
 * Base for a long-running service host that does its work on a dedicated thread and stops it on
 * request. Open resets a manual-reset stop signal and starts a thread that calls StartProcessing,
 * blocks on the signal, then calls StopProcessing. Close sets the signal and waits for the thread.
 * It first waits WaitTimeMillisecondsForWorkToFinish, then makes up to
 * NumberOfTimesToAskForAdditionalTime further waits, raising RequestedAdditionalTime before each
 * so a listener can extend its own deadline. Errors on the worker thread are logged, not rethrown.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Zentavio.Ba.Bpm.Common.Logging;

namespace Zentavio.Ba.Bpm.Common.ServiceModel
{
	public abstract class HostBase
	{
		/// <summary>
		/// Raised during Close while the worker is still running; the argument holds the length of
		/// the next wait.
		/// </summary>
		public event RequestedAdditionalTimeHandler RequestedAdditionalTime;

		protected HostBase(string serviceName)
		{
			ServiceName = serviceName;
			// Manual reset keeps the handle signalled once set, so the worker's WaitOne returns
			// even if Set ran before the worker began waiting.
			SignalledToStopHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
			LoggerAdapter = LogManager.Instance.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		}

		public string ServiceName { get; private set; }

		protected EventWaitHandle SignalledToStopHandle { get; private set; }

		protected Thread WorkerThread { get; set; }

		public EventLog EventLog { get; set; }

		/// <summary>
		/// First wait in Close. Together with the two values below, it sets the longest time a stop
		/// may take.
		/// </summary>
		protected virtual int WaitTimeMillisecondsForWorkToFinish
		{
			get
			{
				return 60000;
			}
		}

		protected virtual int RequestAdditionalTimeMilliseconds
		{
			get
			{
				return 15000;
			}
		}

		protected virtual int NumberOfTimesToAskForAdditionalTime
		{
			get
			{
				return 3;
			}
		}

		protected ILoggerAdapter LoggerAdapter { get; private set; }

		protected abstract void StartProcessing();

		protected abstract void StopProcessing();

		public void Open()
		{
			// Resetting before the worker starts clears a stop signal left from an earlier run,
			// and keeps a Close that follows at once.
			SignalledToStopHandle.Reset();
			WorkerThread = new Thread(ProcessStartedInThread);
			WorkerThread.Name = ServiceName;
			WorkerThread.Start();
		}

		/// <summary>
		/// Empty hooks for subclasses to override, as SchedulerHost does.
		/// </summary>
		public virtual void Pause()
		{

		}

		public virtual void Continue()
		{

		}

		public virtual void Close()
		{
			LoggerAdapter.Info("The service host is being stopped.");
			// Setting the signal releases the worker from WaitOne so it runs StopProcessing; the
			// caller then blocks until the thread ends or the waits run out.
			SignalledToStopHandle.Set();
			WaitForWorkToComplete();
		}

		/// <summary>
		/// The attribute lets this method's catch see corrupted-state exceptions such as access
		/// violations, which the runtime otherwise keeps from managed handlers.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		private void ProcessStartedInThread()
		{
			try
			{
				// Faulted tasks that nobody awaited are logged and marked observed, so the
				// framework's escalation policy does not end the process over them.
				TaskScheduler.UnobservedTaskException += (sender, excArgs) =>
				{
					LoggerAdapter.Error("Unobserved Task Exception in HostBase", excArgs.Exception);
					excArgs.SetObserved();
				};

				LoggerAdapter.Info("Entering ProcessStartedInThread() in HostBase...");
				Process();
			}
			catch (Exception exc)
			{
                LoggerAdapter.Error("Error in ProcessStartedInThread()", exc);
			}
			finally
			{
				LoggerAdapter.Info("Leaving ProcessStartedInThread() in HostBase...");
			}
		}

		private void Process()
		{
			try
			{
				// If StartProcessing throws, the wait and StopProcessing are skipped and the
				// thread ends after logging, so Close finds it already finished.
				StartProcessing();
				SignalledToStopHandle.WaitOne();
				StopProcessing();
			}
			catch (Exception ex)
			{
                LoggerAdapter.Error($"Error in Process() ({ex.Message})", ex);
			}
		}

		private void WaitForWorkToComplete()
		{
			try
			{
				LoggerAdapter.Info("Waiting for work to complete.");

				// Join returns false on timeout; a thread that ends within the first wait skips
				// the extra waits.
				if(!WorkerThread.Join(WaitTimeMillisecondsForWorkToFinish))
				{
					var numberOfTimesAdditionalTimeRequested = 0;

					while((WorkerThread.IsAlive || WorkerThread.ThreadState != System.Threading.ThreadState.Stopped) && (numberOfTimesAdditionalTimeRequested < NumberOfTimesToAskForAdditionalTime))
					{
						var requestedAdditionalTimeEventArgs = new RequestedAdditionalTimeEventArgs(RequestAdditionalTimeMilliseconds);
						// The event is raised before each Join so the listener extends its
						// deadline ahead of the wait.
						OnRequestedAdditionalTime(requestedAdditionalTimeEventArgs);
						WorkerThread.Join(RequestAdditionalTimeMilliseconds);
						numberOfTimesAdditionalTimeRequested++;
					}
				}

				if(WorkerThread.IsAlive || WorkerThread.ThreadState != System.Threading.ThreadState.Stopped)
				{
                    // With the defaults this is 60000 + 3 * 15000 = 105000 ms.
                    var totalWaitTimeMilliseconds = WaitTimeMillisecondsForWorkToFinish + NumberOfTimesToAskForAdditionalTime * RequestAdditionalTimeMilliseconds;
                    LoggerAdapter.Warn($"Thread is being aborted. It did not finish after waiting for {totalWaitTimeMilliseconds} msecs ({WaitTimeMillisecondsForWorkToFinish}; {NumberOfTimesToAskForAdditionalTime}; {RequestAdditionalTimeMilliseconds})");
				}

				// The reference is dropped whether or not the thread ended.
				WorkerThread = null;
			}
            catch (Exception ex)
            {
                LoggerAdapter.Error($"Error in WaitForWorkToComplete()", ex);
            }
		}

		/// <summary>
		/// Nothing is raised when there are no subscribers.
		/// </summary>
		public void OnRequestedAdditionalTime(RequestedAdditionalTimeEventArgs e)
		{
			if(RequestedAdditionalTime != null)
				RequestedAdditionalTime(this, e);
		}
	}
}
