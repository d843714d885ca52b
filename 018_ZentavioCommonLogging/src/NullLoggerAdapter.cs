using System;

namespace Zentavio.Common.Logging
{

    /// <summary>
    /// Doesn't log anywhere. Use this if no logging is required (e.g. for testing)
    /// </summary>
    public class NullLoggerAdapter : BaseLoggerAdapter
    {
        /// <summary>
        /// No type is passed, because Configure below does nothing and no log4net logger is ever
        /// requested. The inherited Logger therefore stays null. Every level method is overridden
        /// as empty, because the base versions would read that null logger.
        /// </summary>
        public NullLoggerAdapter() : base(null)
        {
        }


        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="message">The message object to log</param>
        public override void Debug(string message)
        {
        }
        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        public override void Debug(string message, Exception exception)
        {
        }
        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        public override void Debug(LogData logData)
        {    
        }

        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="message">The message object to log</param>
        public override void Error(string message)
        {        
        }
        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        public override void Error(string message, Exception exception)
        {        
        }
        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        public override void Error(LogData logData)
        {        
        }

        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="message">The message object to log</param>
        public override void Fatal(string message)
        {     
        }
        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        public override void Fatal(string message, Exception exception)
        {     
        }
        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        public override void Fatal(LogData logData)
        {     
        }

        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="message">The message object to log</param>
        public override void Info(string message)
        {            
        }
        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        public override void Info(string message, Exception exception)
        {            
        }
        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        public override void Info(LogData logData)
        {            
        }

        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="message">The message object to log</param>
        public override void Warn(string message)
        { 
        }
        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="message">The message object to log</param>
        /// <param name="exception">The exception associated with the message</param>
        public override void Warn(string message, Exception exception)
        { 
        }
        /// <summary>
        /// Doesn't log anywhere
        /// </summary>
        /// <param name="logData">The input <see cref="LogData" /></param>
        public override void Warn(LogData logData)
        { 
        }

        /// <summary>
        /// Doesn't configure anything
        /// </summary>
        protected internal override void Configure()
        {
        }
    }
}
