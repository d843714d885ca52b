/*
 * Holds one log entry's message and optional exception, set once at construction, for the LogData
 * overloads of ILoggerAdapter.
 */
using System;

using Zentavio.Ba.Bpm.Shared;

namespace Zentavio.Ba.Bpm.Common.Logging
{
    public sealed class LogData
    {
        /// <summary>
        /// Leaves Exception null, so only the message is logged.
        /// </summary>
        public LogData(string message)
            : this(message, null)
        {
        }

        public LogData(string message, Exception exception)
        {
            Message = message;
            Exception = exception;
        }

        public String Message { get; private set; }

        public Exception Exception { get; private set; }
    }
}
