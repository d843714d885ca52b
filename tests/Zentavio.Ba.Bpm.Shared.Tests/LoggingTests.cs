/*
 * Configures log4net with a MemoryAppender before each test and resets it afterwards, then writes
 * through the common LogManager facade and inspects the captured events. The tests share log4net's
 * global configuration, so each relies on the reset in Dispose to start clean.
 */
using System;
using System.Linq;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Xunit;
using Zentavio.Ba.Bpm.Common.Logging;

namespace Zentavio.Ba.Bpm.Shared.Tests
{
    /// <summary>
    /// 004's logging facade writing through log4net into a MemoryAppender.
    /// </summary>
    public class LoggingTests : IDisposable
    {
        private readonly MemoryAppender _appender = new MemoryAppender();

        public LoggingTests()
        {
            // BasicConfigurator attaches the appender to the root logger, so every logger the
            // facade creates writes into it.
            BasicConfigurator.Configure(_appender);
        }

        public void Dispose()
        {
            // Resets the global configuration so the next test's appender is the only one
            // attached.
            log4net.LogManager.ResetConfiguration();
        }

        private LoggingEvent[] Events()
        {
            return _appender.GetEvents();
        }

        [Fact]
        public void GetLogger_WritesThroughLog4NetUnderTheTypesName()
        {
            LogManager.Instance.GetLogger(typeof(LoggingTests)).Info("hello");

            var e = Assert.Single(Events());
            Assert.Equal(Level.Info, e.Level);
            // The logger is named after the type's full name.
            Assert.Equal(typeof(LoggingTests).FullName, e.LoggerName);
            Assert.Equal("hello", e.RenderedMessage);
        }

        [Fact]
        public void Error_AppendsThePrintableException()
        {
            var logger = LogManager.Instance.GetLogger(typeof(LoggingTests));
            logger.Error(new LogData("failed", new InvalidOperationException("boom")));
            // A null LogData is ignored, so the error is the only event.
            logger.Warn((LogData)null);

            var e = Assert.Single(Events());
            Assert.Equal(Level.Error, e.Level);
            // The message is followed by a newline and then the exception in the
            // ProducePrintableFormat layout.
            Assert.StartsWith("failed" + Environment.NewLine + "--- Exception: System.InvalidOperationException ---", e.RenderedMessage);
        }

        [Fact]
        public void DisabledLevels_WriteNothing()
        {
            ((Hierarchy)log4net.LogManager.GetRepository()).Root.Level = Level.Warn;
            var logger = LogManager.Instance.GetLogger(typeof(LoggingTests));
            logger.Debug("d");
            // With the root level at Warn, Debug and Info are dropped, Info even with an exception
            // attached; Fatal still passes.
            logger.Info("i", new Exception("x"));
            logger.Fatal("f");

            Assert.Equal(new[] { "f" }, Events().Select(e => e.RenderedMessage).ToArray());
        }

        [Fact]
        public void GetLogger_FallsBackToTheNullLoggerWhenLog4NetFails()
        {
            // Creating the log4net logger fails for a null type, so the facade returns a
            // NullLoggerAdapter instead of throwing, and anything written to it is discarded.
            var logger = LogManager.Instance.GetLogger(null);

            Assert.IsType<NullLoggerAdapter>(logger);
            logger.Error(new LogData("dropped"));
            Assert.Empty(Events());
        }
    }
}
