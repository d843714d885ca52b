/*
 * Hands out logger adapters from one shared instance, and falls back to a do-nothing adapter if
 * log4net setup throws.
 */
using System;

namespace Zentavio.Ba.Bpm.Common.Logging
{
    public class LogManager
    {
        public static readonly LogManager Instance = new LogManager();

        private LogManager() { }

        public ILoggerAdapter GetLogger(Type type)
        {
            try
            {
                var logger = new StandardLoggerAdapter(type);
                // Configure must run first because it sets the log4net logger that the logging
                // methods read.
                logger.Configure();
                return logger;
            }
            catch (Exception)
            {
                return new NullLoggerAdapter();
            }
        }
    }
}
