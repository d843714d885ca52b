/*
 * Runs a Quartz scheduler as a HostBase. The worker thread creates and starts a scheduler from the
 * default factory, and stopping shuts it down. Pause and Continue pause and resume all jobs. Each
 * asynchronous Quartz call is blocked on, because the host methods are synchronous.
 */
using Zentavio.Ba.Bpm.Common.Logging;
using Quartz;
using Quartz.Impl;

namespace Zentavio.Ba.Bpm.Common.ServiceModel
{
	public class SchedulerHost : HostBase
	{
		public SchedulerHost(string serviceName)
			: base(serviceName)
		{
		}

		/// <summary>
		/// Null until StartProcessing runs on the worker thread, so Pause or Continue before then
		/// throws.
		/// </summary>
		protected IScheduler Scheduler { get; private set; }

		public override void Pause()
		{
			LoggerAdapter.Info("The scheduler host is being paused.");
			Scheduler.PauseAll().GetAwaiter().GetResult();
			LoggerAdapter.Info("The scheduler host has paused.");

			base.Pause();
		}

		public override void Continue()
		{
			LoggerAdapter.Info("The scheduler host is being resumed.");
			Scheduler.ResumeAll().GetAwaiter().GetResult();
			LoggerAdapter.Info("The scheduler host has resumed.");

			base.Continue();
		}

		protected override void StartProcessing()
		{
			LoggerAdapter.Info("The scheduler host is being started.");
			// StdSchedulerFactory built without arguments takes its settings from the application
			// configuration.
			ISchedulerFactory factory = new StdSchedulerFactory();
			Scheduler = factory.GetScheduler().GetAwaiter().GetResult();
			Scheduler.Start().GetAwaiter().GetResult();
			LoggerAdapter.Info("The scheduler host has started.");
		}

		protected override void StopProcessing()
		{
			LoggerAdapter.Info("The scheduler host is being stopped.");
			// Passing true waits for running jobs to finish, and that time counts against Close's
			// waits.
			Scheduler.Shutdown(true).GetAwaiter().GetResult();
			LoggerAdapter.Info("The scheduler host has stopped.");
		}
	}
}
