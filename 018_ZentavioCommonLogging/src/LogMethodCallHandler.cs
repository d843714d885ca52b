using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using log4net;

using Zentavio.Common.Diagnostics;

using Microsoft.Practices.Unity.InterceptionExtension;

namespace Zentavio.Common.Logging
{
    /// <summary>
    /// A handler that will log the method call and response
    /// </summary>
    [DebuggerStepThrough]
    public class LogMethodCallHandler : ICallHandler
    {
        private readonly ILog _logger;
        private readonly bool _includeResponseLogging;

        public LogMethodCallHandler(bool includeResponseLogging)
        {
            // The log4net logger is chosen by name from the LoggerName app setting rather than by
            // the intercepted type. When the key is absent, the name RestClients is used. All
            // intercepted classes share the one logger.
            _logger = log4net.LogManager.GetLogger(ConfigurationManager.AppSettings["LoggerName"] ?? "RestClients");
            _includeResponseLogging = includeResponseLogging;
        }

        /// <summary>
        /// Get or sets the order in which the handler will be executed
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Handle the logging and call the next delegate
        /// </summary>
        /// <param name="input">The method execution input</param>
        /// <param name="getNext">The next delegate in the chain</param>
        /// <returns></returns>
        public IMethodReturn Invoke(IMethodInvocation input, GetNextHandlerDelegate getNext)
        {
            var paramList = new List<string>();

            // Each argument is paired with its parameter name by position. With zero arguments,
            // the list stays empty.
            for(var i = 0; i < input.Inputs.Count; i++)
            {
                var valueString = input.Inputs[i].ToTraceString(true);
                var textPrompt = input.Inputs.ParameterName(i);
                paramList.Add(string.Format("{0} : {1}", textPrompt, valueString));
            }

            // No arguments yields the word none instead of an empty request text.
            var paramString = paramList.Any() ? string.Join(", ", paramList) : "none";
            var methodName = input.MethodBase.Name;
            // The class name comes from the runtime type of the target, so a subclass logs under
            // its own name.
            var className = input.Target.GetType().Name;

            _logger.InfoFormat("[{0}] Begin: {1}. Request: {2}.", className, methodName, paramString);

            // The rest of the chain and the target method run here, between the Begin and End
            // entries.
            var returnValue = getNext().Invoke(input, getNext);

            // An exception from the target is logged but not rethrown here. It stays inside the
            // returned value, so the pipeline decides how it reaches the caller.
            if(returnValue.Exception != null)
            {
                _logger.ErrorFormat("[{0}] Error: {1}. Exception: {2}", className, methodName, returnValue.Exception);
            }

            // The End entry is written even after an error. When response logging is off, a fixed
            // notice replaces the value, so the return value is never turned into text.
            var response = _includeResponseLogging ? returnValue.ReturnValue.ToTraceString(true) : "The response logging is switched off for this method!";
            _logger.InfoFormat("[{0}] End: {1}. Response: {2}.", className, methodName, response);

            // The return from the chain is passed back unchanged, so logging never alters the
            // result or the exception.
            return returnValue;

        }
    }
}
