using System;

namespace Zentavio.Common.Logging
{

    /// <summary>
    /// A straight forward representation of a loggable structure
    /// </summary>
    public sealed class LogData
    {
        /// <summary>
        /// Create the <see cref="LogData" /> with a message and no exception
        /// </summary>
        /// <param name="message">The message of the <see cref="LogData" /></param>
        public LogData(string message) : this(message, null) { }
        /// <summary>
        /// Create the <see cref="LogData" /> with a message and exception
        /// </summary>
        /// <param name="message">The message of the <see cref="LogData" /></param>
        /// <param name="exception">The exception of the <see cref="LogData" /></param>
        public LogData(string message, Exception exception)
        {
            // Both values are stored as given. A null message or exception is allowed, and the
            // adapters pass them through the same way.
            Message = message;
            Exception = exception;
        }

        /// <summary>
        /// Get the message of the <see cref="LogData" />
        /// </summary>
        public string Message { get; private set; }
        /// <summary>
        /// Get the exception of the <see cref="LogData" />
        /// </summary>
        public Exception Exception { get; private set; }
    }

}
