using System;

namespace Zentavio.Ba.Bpm.Common.Logging
{
    /// <summary>
    /// Standard logger adapter.
    /// </summary>
    public class StandardLoggerAdapter : BaseLoggerAdapter
    {
        /// <summary>
        /// Constructor for this class
        /// </summary>
        /// <param name="type">The type of the class</param>
        public StandardLoggerAdapter(Type type) : base(type)
        {
        }
    }
}
