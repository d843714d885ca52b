using System;
using log4net;
using Zentavio.Ba.Bpm.Shared;

namespace Zentavio.Common.Logging
{

    /// <summary>
    /// Provide all logging methods for the <see cref="ILoggerAdapter" /> interface but with the corresponding <see cref="ILog" />.
    /// </summary>
    public abstract class BaseLoggerAdapter : ILoggerAdapter
    {

        /// <summary>
        /// New instances of <see cref="BaseLoggerAdapter" /> shouldn't be created.<para />
        /// This constructor can be used by derived classes.
        /// </summary>
        /// <param name="type">The <see cref="Type" /> to get the logger</param>
        protected internal BaseLoggerAdapter(Type type)
        {
            // The type may be null, as NullLoggerAdapter passes. It is only read when Configure
            // asks log4net for the logger.
            Type = type;
        }
        /// <summary>
        /// The <see cref="Type" /> of this logger
        /// </summary>
        protected Type Type { get; private set; }

        /// <summary>
        /// The wrapped logger
        /// </summary>
        private ILog Logger { get; set; }
        /// <summary>
        /// Configure the logger for all methods
        /// </summary>
        protected internal virtual void Configure()
        {
            // Logger stays null until this runs, so every level method below depends on Configure
            // being called first. LogManager does that right after construction. A derived class
            // that overrides Configure without setting Logger must also override every level
            // method, as NullLoggerAdapter does.
            Logger = log4net.LogManager.GetLogger(Type);
        }

        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Debug" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        public virtual void Debug(string message)
        {
            // Passing a null exception routes the call to the two-argument overload, so the level
            // check and formatting live in one place per level.
            Debug(message, null);
        }
        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Debug" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        public virtual void Debug(string message, Exception exception)
        {
            // The level check comes before any string building, so a disabled level costs no
            // concatenation and no exception formatting.
            if (!Logger.IsDebugEnabled) return;
            // With an exception, the printable form goes on a new line after the message, and both
            // go out as one string. log4net receives no separate exception object, so appenders
            // see it as part of the message text.
            if (exception != null)
            {
                Logger.Debug(message + Environment.NewLine + exception.ProducePrintableFormat(true));
            }
            else
            {
                Logger.Debug(message);
            }
        }
        /// <summary>
        /// Writes the message string of the <see cref="LogData" /> at a loglevl of <see cref="LogLevel.Debug" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        public virtual void Debug(LogData logData)
        {
            // A null LogData is ignored rather than logged as an empty entry. A LogData with a
            // null exception takes the message-only path.
            if (logData != null) Debug(logData.Message, logData.Exception);
        }

        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Error" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        public virtual void Error(string message)
        {
            // Passing a null exception routes the call to the two-argument overload, which holds
            // the Error level check and formatting.
            Error(message, null);
        }
        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Error" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        public virtual void Error(string message, Exception exception)
        {
            // The level check comes before formatting, so the exception is only turned into text
            // when Error is enabled.
            if (!Logger.IsErrorEnabled) return;
            // The message and the printable exception are joined by a newline into one string, as
            // for the other levels.
            if (exception != null)
            {
                Logger.Error(message + Environment.NewLine + exception.ProducePrintableFormat(true));
            }
            else
            {
                Logger.Error(message);
            }
        }
        /// <summary>
        /// Writes the message string of the <see cref="LogData" /> at a loglevl of <see cref="LogLevel.Error" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        public virtual void Error(LogData logData)
        {
            // A null LogData is silently ignored.
            if (logData != null) Error(logData.Message, logData.Exception);
        }

        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Fatal" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        public virtual void Fatal(string message)
        {
            // Passing a null exception routes the call to the two-argument Fatal overload.
            Fatal(message, null);
        }
        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Fatal" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        public virtual void Fatal(string message, Exception exception)
        {
            // The level check comes before formatting, so nothing is built when Fatal is disabled.
            if (!Logger.IsFatalEnabled) return;
            if (exception != null)
            {
                Logger.Fatal(message + Environment.NewLine + exception.ProducePrintableFormat(true));
            }
            else
            {
                Logger.Fatal(message);
            }
        }
        /// <summary>
        /// Writes the message string of the <see cref="LogData" /> at a loglevl of <see cref="LogLevel.Fatal" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        public virtual void Fatal(LogData logData)
        {
            // A null LogData is silently ignored.
            if (logData != null) Fatal(logData.Message, logData.Exception);
        }

        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Info" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        public virtual void Info(string message)
        {
            // Passing a null exception routes the call to the two-argument Info overload.
            Info(message, null);
        }
        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Info" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        public virtual void Info(string message, Exception exception)
        {
            // The level check comes before formatting, so nothing is built when Info is disabled.
            if (!Logger.IsInfoEnabled) return;
            if (exception != null)
            {
                Logger.Info(message + Environment.NewLine + exception.ProducePrintableFormat(true));
            }
            else
            {
                Logger.Info(message);
            }
        }
        /// <summary>
        /// Writes the message string of the <see cref="LogData" /> at a loglevl of <see cref="LogLevel.Info" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        public virtual void Info(LogData logData)
        {
            // A null LogData is silently ignored.
            if (logData != null) Info(logData.Message, logData.Exception);
        }

        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Warn" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        public virtual void Warn(string message)
        {
            // Passing a null exception routes the call to the two-argument Warn overload.
            Warn(message, null);
        }
        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Warn" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        public virtual void Warn(string message, Exception exception)
        {
            // The level check comes before formatting, so nothing is built when Warn is disabled.
            if (!Logger.IsWarnEnabled) return;
            if (exception != null)
            {
                Logger.Warn(message + Environment.NewLine + exception.ProducePrintableFormat(true));
            }
            else
            {
                Logger.Warn(message);
            }
        }
        /// <summary>
        /// Writes the message string of the <see cref="LogData" /> at a loglevl of <see cref="LogLevel.Warn" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        public virtual void Warn(LogData logData)
        {
            // A null LogData is silently ignored.
            if (logData != null) Warn(logData.Message, logData.Exception);
        }

    }
}
