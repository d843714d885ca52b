/*
 * Declares the logging calls: five levels, each taking a message, a message with an exception, or
 * a LogData holding both.
 */
using System;

namespace Zentavio.Ba.Bpm.Common.Logging
{
    public interface ILoggerAdapter
    {
        void Debug(string message);
        void Debug(string message, Exception exception);
        /// <summary>
        /// BaseLoggerAdapter ignores a null LogData instead of logging it.
        /// </summary>
        void Debug(LogData logData);
        void Error(string message);
        void Error(string message, Exception exception);
        void Error(LogData logData);
        void Fatal(string message);
        void Fatal(string message, Exception exception);
        void Fatal(LogData logData);
        void Info(string message);
        void Info(string message, Exception exception);
        void Info(LogData logData);
        void Warn(string message);
        void Warn(string message, Exception exception);
        void Warn(LogData logData);
    }
}
