using System;

using Zentavio.Ba.Bpm.Shared;

using log4net;

namespace Zentavio.Ba.Bpm.Common.Logging
{
    /// <summary>
    /// Base logger adapter
    /// </summary>
    public abstract class BaseLoggerAdapter : ILoggerAdapter
    {
        /// <summary>
        /// Initializes a new instance of the BaseLoggerAdapter class
        /// </summary>
        /// <param name="type">The type of the class</param>
        protected internal BaseLoggerAdapter(Type type)
        {
            // May be null, as NullLoggerAdapter passes it. Only Configure reads it.
            Type = type;
        }

        /// <summary>
        /// Gets the type
        /// </summary>
        protected Type Type { get; private set; }

        /// <summary>
        /// Gets the logger
        /// </summary>
        protected ILog Logger { get; set; }

        /// <summary>
        /// Configure the logger
        /// </summary>
        protected internal virtual void Configure()
        {
            // Must run before any logging call, because every level method dereferences Logger
            // without a null check. LogManager calls this right after construction.
            Logger = log4net.LogManager.GetLogger(Type);
        }

        /// <summary>
        /// Creates and logs a Debug message.
        /// </summary>
        /// <param name="message">The message object to log</param>
        public virtual void Debug(string message)
        {
            Debug(message, null);
        }

        /// <summary>
        /// Creates and logs a Debug message with a
        /// exception to be logged.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">Exception to log</param>
        public virtual void Debug(string message, Exception exception)
        {
            // Checked before building the text, so a disabled level never pays for string
            // concatenation or for formatting the exception.
            if (!Logger.IsDebugEnabled)
                return;

            // With an exception, the message and the printable exception form share one log entry,
            // separated by a newline.
            if (exception != null)
                Logger.Debug(message + Environment.NewLine +
                             exception.ProducePrintableFormat(true));
            else
                Logger.Debug(message);
        }

        /// <summary>
        /// A null LogData is ignored rather than throwing. Otherwise this forwards to the
        /// two-argument overload, so subclass overrides of that overload apply here too.
        /// </summary>
        public virtual void Debug(LogData logData)
        {
            if (logData != null)
                Debug(logData.Message, logData.Exception);
        }

        /// <summary>
        /// Creates and logs an Error message.
        /// </summary>
        /// <param name="message">The message object to log</param>
        public virtual void Error(string message)
        {
            Error(message, null);
        }

        /// <summary>
        /// Creates and logs an Error message with a
        /// exception to be logged.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception to log, including its stack trace</param>
        public virtual void Error(string message, Exception exception)
        {
            // Checked before building the text, so a disabled level never pays for string
            // concatenation or for formatting the exception.
            if (!Logger.IsErrorEnabled)
                return;

            if (exception != null)
                Logger.Error(message + Environment.NewLine +
                             exception.ProducePrintableFormat(true));
            else
                Logger.Error(message);
        }

        /// <summary>
        /// A null LogData is ignored. Otherwise this forwards to the virtual two-argument overload.
        /// </summary>
        public virtual void Error(LogData logData)
        {
            if (logData != null)
                Error(logData.Message, logData.Exception);
        }

        /// <summary>
        /// Creates and logs a Fatal message.
        /// </summary>
        /// <param name="message">The message object to log</param>
        public virtual void Fatal(string message)
        {
            Fatal(message, null);
        }

        /// <summary>
        /// Creates and logs a Fatal message with a
        /// exception to be logged.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception to log, including its stack trace</param>
        public virtual void Fatal(string message, Exception exception)
        {
            // Checked before building the text, so a disabled level never pays for string
            // concatenation or for formatting the exception.
            if (!Logger.IsFatalEnabled)
                return;

            if (exception != null)
                Logger.Fatal(message + Environment.NewLine +
                             exception.ProducePrintableFormat(true));
            else
                Logger.Fatal(message);
        }

        /// <summary>
        /// A null LogData is ignored. Otherwise this forwards to the virtual two-argument overload.
        /// </summary>
        public virtual void Fatal(LogData logData)
        {
            if (logData != null)
                Fatal(logData.Message, logData.Exception);
        }

        /// <summary>
        /// Creates and logs a Info message.
        /// </summary>
        /// <param name="message">The message object to log</param>
        public virtual void Info(string message)
        {
            Info(message, null);
        }

        /// <summary>
        /// Creates and logs a Info message with a
        /// exception to be logged.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception to log, including its stack trace</param>
        public virtual void Info(string message, Exception exception)
        {
            // Checked before building the text, so a disabled level never pays for string
            // concatenation or for formatting the exception.
            if (!Logger.IsInfoEnabled)
                return;

            if (exception != null)
                Logger.Info(message + Environment.NewLine +
                            exception.ProducePrintableFormat(true));
            else
                Logger.Info(message);
        }

        /// <summary>
        /// A null LogData is ignored. Otherwise this forwards to the virtual two-argument overload.
        /// </summary>
        public virtual void Info(LogData logData)
        {
            if (logData != null)
                Info(logData.Message, logData.Exception);
        }

        /// <summary>
        /// Creates and logs a Warning message.
        /// </summary>
        /// <param name="message">The message object to log</param>
        public virtual void Warn(string message)
        {
            Warn(message, null);
        }

        /// <summary>
        /// Creates and logs a Warning message with a
        /// exception to be logged.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception to log, including its stack trace</param>
        public virtual void Warn(string message, Exception exception)
        {
            // Checked before building the text, so a disabled level never pays for string
            // concatenation or for formatting the exception.
            if (!Logger.IsWarnEnabled)
                return;

            if (exception != null)
                Logger.Warn(message + Environment.NewLine +
                            exception.ProducePrintableFormat(true));
            else
                Logger.Warn(message);
        }

        /// <summary>
        /// A null LogData is ignored. Otherwise this forwards to the virtual two-argument overload.
        /// </summary>
        public virtual void Warn(LogData logData)
        {
            if (logData != null)
                Warn(logData.Message, logData.Exception);
        }
    }
}
