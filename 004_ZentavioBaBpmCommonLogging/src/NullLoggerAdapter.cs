using System;

namespace Zentavio.Ba.Bpm.Common.Logging
{
    /// <summary>
    /// Null logger adapter, to use when there is an issue loading the
    /// standard logger adapter.
    /// </summary>
    public class NullLoggerAdapter : BaseLoggerAdapter
    {
        /// <summary>
        /// Constructor for this class
        /// </summary>
        public NullLoggerAdapter() : base(null)
        {
        }

        /// <summary>
        /// Left empty so Logger stays null. That is only safe because every string overload below
        /// is also a no-op.
        /// </summary>
        protected internal override void Configure() { }

        /// <summary>
        /// The LogData overloads are not overridden here. They still end in these no-op
        /// two-argument methods, so the null Logger is never dereferenced.
        /// </summary>
        public override void Debug(string message) { }

        public override void Debug(string message, Exception exception) { }

        public override void Error(string message) { }

        public override void Error(string message, Exception exception) { }

        public override void Fatal(string message) { }

        public override void Fatal(string message, Exception exception) { }

        public override void Info(string message) { }

        public override void Info(string message, Exception exception) { }

        public override void Warn(string message) { }

        public override void Warn(string message, Exception exception) { }
    }
}
