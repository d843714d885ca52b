using System;
using Microsoft.Practices.Unity.InterceptionExtension;

namespace Zentavio.Common.Logging
{
    /// <summary>
    /// Provide logging for (only) this method
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class LogMethodAttribute : LogMethodsAttribute
    {
        /// <summary>
        /// This method should use the <see cref="LogMethodAttribute" /> 
        /// </summary>
        /// <param name="includeResponseLogging">include the response of the method (default = true)</param>
        public LogMethodAttribute(bool includeResponseLogging = true)
            : base(includeResponseLogging)
        {
        }

    }
}
