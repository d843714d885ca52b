using System;

namespace Zentavio.Common.Logging
{

    /// <summary>
    /// Provide all logging methods
    /// </summary>
    public interface ILoggerAdapter
    {

        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Debug" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        void Debug(string message);
        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Debug" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        void Debug(string message, Exception exception);
        /// <summary>
        /// Writes the message string of the <see cref="LogData" /> at a loglevl of <see cref="LogLevel.Debug" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        void Debug(LogData logData);

        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Error" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        void Error(string message);
        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Error" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        void Error(string message, Exception exception);
        /// <summary>
        /// Writes the message string of the <see cref="LogData" /> at a loglevl of <see cref="LogLevel.Error" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        void Error(LogData logData);

        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Fatal" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        void Fatal(string message);
        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Fatal" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        void Fatal(string message, Exception exception);
        /// <summary>
        /// Writes the message string of the <see cref="LogData" /> at a loglevl of <see cref="LogLevel.Fatal" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        void Fatal(LogData logData);

        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Info" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        void Info(string message);
        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Info" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        void Info(string message, Exception exception);
        /// <summary>
        /// Writes the message string of the <see cref="LogData" /> at a loglevl of <see cref="LogLevel.Info" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        void Info(LogData logData);

        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Warn" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        void Warn(string message);
        /// <summary>
        /// Writes the message string at a loglevl of <see cref="LogLevel.Warn" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        void Warn(string message, Exception exception);
        /// <summary>
        /// Writes the message string of the <see cref="LogData" /> at a loglevl of <see cref="LogLevel.Warn" />.<para />
        /// The IsEnabled property is called first. Will do nothing when IsEnabled is false.
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        void Warn(LogData logData);

    }
}
