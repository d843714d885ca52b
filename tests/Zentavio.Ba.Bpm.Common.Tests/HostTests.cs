/*
 * Tests the hosting classes in Common.ServiceModel. The tests cover the HostBase lifecycle through
 * RecordingHost, WcfHost serving the IEcho contract, and SchedulerHost wrapping a Quartz
 * scheduler. They also cover WindowsService forwarding service commands to a host, and
 * ProjectInstallerBase choosing account and start type from install parameters. Small subclasses
 * make protected members public so the tests can drive or inspect them. Open returns before the
 * work has started, so the tests wait on the Started event or SpinWait.SpinUntil before acting or
 * asserting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.ServiceModel;
using System.ServiceProcess;
using System.Threading;
using Quartz;
using Xunit;
using Zentavio.Ba.Bpm.Common.ServiceModel;

namespace Zentavio.Ba.Bpm.Common.Tests
{
    /// <summary>
    /// A minimal contract that lets the WCF test make a real round trip.
    /// </summary>
    [ServiceContract]
    public interface IEcho
    {
        [OperationContract]
        string Echo(string text);
    }

    public class EchoService : IEcho
    {
        public string Echo(string text)
        {
            return "echo:" + text;
        }
    }

    /// <summary>
    /// Records what HostBase calls; StopProcessing can be made slow and StartProcessing made to fail.
    /// </summary>
    public class RecordingHost : HostBase
    {
        private readonly int _stopDelay;
        private readonly bool _failStart;

        public RecordingHost(int stopDelay = 0, bool failStart = false) : base("RecordingHost")
        {
            _stopDelay = stopDelay;
            _failStart = failStart;
        }

        public readonly AutoResetEvent Started = new AutoResetEvent(false);
        public readonly List<string> Calls = new List<string>();

        /// <summary>
        /// With a stop delay, HostBase waits only 50 ms, so the 1000 ms StopProcessing outlasts the
        /// wait. Without one, it waits up to 10 s.
        /// </summary>
        protected override int WaitTimeMillisecondsForWorkToFinish { get { return _stopDelay > 0 ? 50 : 10000; } }
        /// <summary>
        /// Each request for additional time asks for 20 ms, which is the value the slow-stop test
        /// expects.
        /// </summary>
        protected override int RequestAdditionalTimeMilliseconds { get { return 20; } }

        protected override void StartProcessing()
        {
            // Recording the thread name shows that StartProcessing runs on a worker thread named
            // after the host ("RecordingHost").
            Calls.Add("start on " + Thread.CurrentThread.Name);
            // Set is called before the optional throw, so the test's WaitOne also returns in the
            // failing case.
            Started.Set();
            if(_failStart)
                throw new InvalidOperationException("start failed");
        }

        protected override void StopProcessing()
        {
            // The sleep comes before recording, so a stop that outlasts the wait has not yet added
            // "stop" when Close returns.
            Thread.Sleep(_stopDelay);
            Calls.Add("stop");
        }

        public override void Pause() { Calls.Add("pause"); }

        public override void Continue() { Calls.Add("continue"); }
    }

    public class HostTests
    {
        [Fact]
        public void HostBase_OpenRunsWorkerUntilCloseAndCanReopen()
        {
            var host = new RecordingHost();

            host.Open();
            Assert.True(host.Started.WaitOne(10000));
            host.Close();
            host.Open();
            Assert.True(host.Started.WaitOne(10000));
            host.Close();
            // A Close right after Open still stops the worker.
            host.Open();
            host.Close();

            // Three start and stop pairs show the host can be reopened. A Close issued at once
            // after Open still sees exactly one start and one stop.
            Assert.Equal(new[] { "start on RecordingHost", "stop", "start on RecordingHost", "stop", "start on RecordingHost", "stop" }, host.Calls);
        }

        [Fact]
        public void HostBase_SlowStopAsksForAdditionalTimeThreeTimes()
        {
            var host = new RecordingHost(stopDelay: 1000);
            var requests = new List<int>();
            // Each event carries the amount of extra time asked for, collected in order.
            host.RequestedAdditionalTime += (sender, e) => requests.Add(e.AdditionalTime);

            host.Open();
            Assert.True(host.Started.WaitOne(10000));
            host.Close();

            // Three requests of 20 ms each are raised while the slow stop runs. Close returns
            // before StopProcessing finishes, so "stop" is not yet recorded.
            Assert.Equal(new[] { 20, 20, 20 }, requests);
            Assert.DoesNotContain("stop", host.Calls);
        }

        [Fact]
        public void HostBase_FailedStartEndsWorkerWithoutStopping()
        {
            var host = new RecordingHost(failStart: true);

            host.Open();
            Assert.True(host.Started.WaitOne(10000));
            host.Close();

            // When StartProcessing throws, Close does not call StopProcessing.
            Assert.Equal(new[] { "start on RecordingHost" }, host.Calls);
        }

        public class TestWcfHost : WcfHost
        {
            public TestWcfHost() : base("Echo", typeof(EchoService)) { }

            /// <summary>
            /// State is null until the base class has created its ServiceHost.
            /// </summary>
            public CommunicationState? State { get { return ServiceHost == null ? (CommunicationState?)null : ServiceHost.State; } }
        }

        [Fact]
        public void WcfHost_ServesConfiguredEndpointUntilClosed()
        {
            var host = new TestWcfHost();
            // The client endpoint is looked up by the configuration name "echo".
            var factory = new ChannelFactory<IEcho>("echo");

            host.Open();
            // Open returns before the service host reaches Opened, so the test spins until it
            // does.
            Assert.True(SpinWait.SpinUntil(() => host.State == CommunicationState.Opened, 20000));
            host.Pause();
            host.Continue();
            var answer = factory.CreateChannel().Echo("hi");
            host.Close();

            Assert.Equal("echo:hi", answer);
            Assert.Equal(CommunicationState.Closed, host.State);
            // After Close the endpoint no longer answers. ThrowsAny also accepts exceptions
            // derived from CommunicationException.
            Assert.ThrowsAny<CommunicationException>(() => factory.CreateChannel().Echo("again"));
        }

        public class NoopJob : IJob
        {
            public System.Threading.Tasks.Task Execute(IJobExecutionContext context)
            {
                return System.Threading.Tasks.Task.FromResult(0);
            }
        }

        public class TestSchedulerHost : SchedulerHost
        {
            public TestSchedulerHost() : base("Scheduler") { }

            /// <summary>
            /// new hides the base member so the test can reach the scheduler it wraps.
            /// </summary>
            public new IScheduler Scheduler { get { return base.Scheduler; } }
        }

        [Fact]
        public void SchedulerHost_PausesResumesAndShutsDownTheScheduler()
        {
            var host = new TestSchedulerHost();
            // The trigger starts an hour from now, so the job never fires during the test and only
            // its state is read.
            var trigger = TriggerBuilder.Create().StartAt(DateTimeOffset.UtcNow.AddHours(1)).Build();

            host.Open();
            Assert.True(SpinWait.SpinUntil(() => host.Scheduler != null && host.Scheduler.IsStarted, 20000));
            host.Scheduler.ScheduleJob(JobBuilder.Create<NoopJob>().Build(), trigger).Wait();
            host.Pause();
            // Pause leaves the trigger Paused, and Continue returns it to Normal before Close
            // shuts the scheduler down.
            var paused = host.Scheduler.GetTriggerState(trigger.Key).Result;
            host.Continue();
            var resumed = host.Scheduler.GetTriggerState(trigger.Key).Result;
            host.Close();

            Assert.Equal(TriggerState.Paused, paused);
            Assert.Equal(TriggerState.Normal, resumed);
            Assert.True(host.Scheduler.IsShutdown);
        }

        public class TestWindowsService : WindowsService
        {
            /// <summary>
            /// canPauseAndContinue is forwarded to the base, and the other two flags are passed as
            /// true.
            /// </summary>
            public TestWindowsService(HostBase host, bool canPauseAndContinue) : base(host, canPauseAndContinue, true, true) { }

            /// <summary>
            /// Maps a command word to the matching protected handler. An unknown word does nothing.
            /// </summary>
            public void Run(string command)
            {
                switch(command)
                {
                    case "start": OnStart(new string[0]); break;
                    case "pause": OnPause(); break;
                    case "continue": OnContinue(); break;
                    case "stop": OnStop(); break;
                    case "shutdown": OnShutdown(); break;
                }
            }
        }

        /// <summary>
        /// With canPauseAndContinue false, pause and continue do not reach the host. Shutdown stops
        /// the host once, and the later stop adds nothing, so "stop" appears once in each case.
        /// </summary>
        [Theory]
        [InlineData(true, "start on RecordingHost,pause,continue,stop")]
        [InlineData(false, "start on RecordingHost,stop")]
        public void WindowsService_ForwardsToHostAndDropsItAtShutdown(bool canPauseAndContinue, string expected)
        {
            var host = new RecordingHost();
            var service = new TestWindowsService(host, canPauseAndContinue);

            service.Run("start");
            Assert.True(host.Started.WaitOne(10000));
            service.Run("pause");
            service.Run("continue");
            service.Run("shutdown");
            service.Run("stop");

            // The service name is taken from the host's name.
            Assert.Equal("RecordingHost", service.ServiceName);
            Assert.Equal(expected, string.Join(",", host.Calls));
        }

        public class TestInstaller : ProjectInstallerBase
        {
            public ServiceStartMode StartMode;

            /// <summary>
            /// Builds an InstallContext from "key=value" parameters and runs the before-install
            /// step, which chooses the account. The chosen Process.Account is returned.
            /// </summary>
            public ServiceAccount Install(params string[] parameters)
            {
                Context = new InstallContext(null, parameters);
                OnBeforeInstall(new Hashtable());
                return Process.Account;
            }

            /// <summary>
            /// Captures the start mode instead of applying it, so the test can check it.
            /// </summary>
            protected override void SetServicesStartType(ServiceStartMode serviceStartMode)
            {
                StartMode = serviceStartMode;
            }
        }

        /// <summary>
        /// A user with a password gives the User account with a Manual start. A user without a
        /// password falls back to LocalSystem, and the unknown start type "sometimes" falls back to
        /// Automatic.
        /// </summary>
        [Theory]
        [InlineData(ServiceAccount.User, ServiceStartMode.Manual, "user=svc", "password=pw", "startType=manual")]
        [InlineData(ServiceAccount.LocalSystem, ServiceStartMode.Automatic, "user=svc", "startType=sometimes")]
        public void ProjectInstaller_PicksAccountAndStartTypeFromParameters(ServiceAccount account, ServiceStartMode startMode, params string[] parameters)
        {
            var installer = new TestInstaller();

            Assert.Equal(account, installer.Install(parameters));
            Assert.Equal(startMode, installer.StartMode);
        }
    }
}
