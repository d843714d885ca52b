using System;
using System.Linq;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Xunit;

// log4net's configuration is process-wide: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zentavio.Common.Tests
{
    /// <summary>Points log4net's root logger at a fresh MemoryAppender for one test.</summary>
    internal sealed class Log4NetCapture
    {
        private readonly MemoryAppender _appender = new MemoryAppender();

        public Log4NetCapture(Level level)
        {
            var hierarchy = (Hierarchy)log4net.LogManager.GetRepository();
            hierarchy.ResetConfiguration();
            hierarchy.Root.Level = level;
            hierarchy.Root.AddAppender(_appender);
            hierarchy.Configured = true;
        }

        public string[] Messages
        {
            get { return _appender.GetEvents().Select(e => e.Level + " " + e.RenderedMessage).ToArray(); }
        }
    }
}
