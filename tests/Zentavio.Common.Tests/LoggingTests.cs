/*
 * Checks the logging facade against a real log4net hierarchy. A Log4NetCapture installs a memory
 * appender, and the tests compare the rendered "LEVEL message" strings it collects. The tests
 * cover the exception text appended to a message, level filtering done by log4net itself, and the
 * mail subject that SmtpAppenderWithSubjectLayout builds from buffered events. UnusedPort is
 * shared with the other test classes in this assembly that need a free loopback port.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using log4net.Core;
using log4net.Layout;
using Xunit;
using Zentavio.Common.Logging;

namespace Zentavio.Common.Tests
{
    public class LoggingTests
    {
        [Fact]
        public void Facade_writes_message_and_printable_exception_through_log4net()
        {
            var log = new Log4NetCapture(Level.All);
            var logger = LogManager.Instance.GetLogger(typeof(LoggingTests));

            logger.Error("Saving failed", new InvalidOperationException("disk full"));
            // A LogData argument renders as its text alone, giving "INFO Saved".
            logger.Info(new LogData("Saved"));

            var messages = log.Messages;
            Assert.Equal(2, messages.Length);
            // The exception is rendered after a line break under a "--- Exception: <type> ---"
            // header. The message text "disk full" must appear somewhere in that block.
            Assert.StartsWith("ERROR Saving failed" + Environment.NewLine + "--- Exception: System.InvalidOperationException ---", messages[0]);
            Assert.Contains("disk full", messages[0]);
            Assert.Equal("INFO Saved", messages[1]);
        }

        [Fact]
        public void Facade_skips_levels_that_log4net_has_switched_off()
        {
            // With the root logger at Warn, both Debug and Info are dropped, even when Info is
            // given an exception.
            var log = new Log4NetCapture(Level.Warn);
            var logger = LogManager.Instance.GetLogger(typeof(LoggingTests));

            logger.Debug("d");
            logger.Info("i", new Exception("x"));
            logger.Warn("w");

            Assert.Equal(new[] { "WARN w" }, log.Messages);
        }

        [Fact]
        public void SmtpAppender_builds_the_subject_from_the_buffered_events()
        {
            // The capture object is not used afterwards; creating it resets the shared log4net
            // configuration before this test runs.
            new Log4NetCapture(Level.All);
            // No SMTP server listens on the unused port. BufferSize 10 holds both events until
            // Flush.
            var appender = new SmtpAppenderWithSubjectLayout
            {
                SmtpHost = "127.0.0.1",
                Port = UnusedPort(),
                From = "bpm@localhost",
                To = "ops@localhost",
                BufferSize = 10,
                Layout = new PatternLayout("%message"),
                SubjectLayout = new PatternLayout("%level %logger")
            };
            appender.ActivateOptions();

            appender.DoAppend(Event(Level.Error));
            appender.DoAppend(Event(Level.Fatal));
            // Sending fails (nothing listens on the port; log4net reports it to its error handler),
            // but the subject is laid out before the mail goes out.
            appender.Flush();

            // Each buffered event is rendered through SubjectLayout ("%level %logger"), and the
            // results are joined in order with ", ".
            Assert.Equal("ERROR Orders, FATAL Orders", appender.Subject);
        }

        private static LoggingEvent Event(Level level)
        {
            // The event is built directly, without a logger; LoggerName "Orders" is what %logger
            // prints.
            return new LoggingEvent(new LoggingEventData { Level = level, LoggerName = "Orders", Message = "m", TimeStampUtc = DateTime.UtcNow });
        }

        internal static int UnusedPort()
        {
            // Port 0 makes the operating system choose a free port, which is read back before the
            // listener is stopped.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
