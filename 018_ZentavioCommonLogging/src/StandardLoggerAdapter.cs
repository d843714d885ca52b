using System;
using log4net;

namespace Zentavio.Common.Logging
{

    /// <summary>
    /// Uses log4net directly
    /// </summary>
    public class StandardLoggerAdapter : BaseLoggerAdapter
    {
        /// <summary>
        /// New instances of <see cref="StandardLoggerAdapter" /> shouldn't be created.<para />
        /// Use the <see cref="LogManager" /> to obtain an <see cref="ILoggerAdapter" />.
        /// </summary>
        /// <param name="type">The <see cref="Type" /> to get the logger</param>
        public StandardLoggerAdapter(Type type) : base(type)
        {
        }
    }
}
