using System;

namespace Zentavio.Common.Logging
{

    /// <summary>
    /// Provide the <see cref="Instance" /> of the <see cref="LogManager" />, which can be used to obtain <see cref="ILoggerAdapter" />
    /// </summary>
    public class LogManager
    {
        /// <summary>
        /// No public instances of <see cref="LogManager" /> are allowed. Use the <see cref="Instance" /> instead.
        /// </summary>
        private LogManager()
        {
        }

        /// <summary>
        /// The <see cref="ILoggerAdapter" /> for the corresponding <see cref="Type" />
        /// </summary>
        /// <param name="type">The <see cref="Type" /> to get the logger</param>
        /// <returns>The <see cref="ILoggerAdapter" /></returns>
        public ILoggerAdapter GetLogger(Type type)
        {
            // Any exception from construction or from asking log4net for a logger ends in a silent
            // adapter. Callers therefore always get a usable adapter, never null and never a
            // throw, at the price of losing output without notice.
            try
            {
                var logger = new StandardLoggerAdapter(type);
                // Configure must run before the adapter is handed out, because the level methods
                // read the logger it sets.
                logger.Configure();
                return logger;
            }
            catch (Exception)
            {
                // This adapter writes nothing, so a failed setup shows up only as missing log
                // output.
                return new NullLoggerAdapter();
            }
        }
        /// <summary>
        /// The <see cref="LogManager" /> instance, which can be used to obtain <see cref="ILoggerAdapter" />
        /// </summary>
        public static readonly LogManager Instance = new LogManager();
    }
}
