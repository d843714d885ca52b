using System;
using Unity;
using Microsoft.Practices.Unity.InterceptionExtension;

namespace Zentavio.Common.Logging
{
    /// <summary>
    /// Provide logging for all methods of the class in which the attribute is located
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LogMethodsAttribute : HandlerAttribute
    {
        /// <summary>
        /// This flag is kept on the attribute and passed to every handler it creates. Unity builds
        /// the handlers through CreateHandler.
        /// </summary>
        private readonly bool _includeResponseLogging;

        /// <summary>
        /// All methods of the class should use the <see cref="LogMethodsAttribute" /> 
        /// </summary>
        /// <param name="includeResponseLogging">include the response of the method (default = true)</param>
        public LogMethodsAttribute(bool includeResponseLogging = true)
        {
            _includeResponseLogging = includeResponseLogging;
        }

        public override ICallHandler CreateHandler(IUnityContainer container)
        {
            // Each handler gets a new instance carrying this attribute's response flag. The
            // derived method-level attribute reuses this path.
            return new LogMethodCallHandler(_includeResponseLogging);
        }
    }
}
