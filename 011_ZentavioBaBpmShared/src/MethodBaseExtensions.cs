/*
 * Builds trace log lines for entering and leaving a method, taking the method and parameter names
 * from reflection. GetEnteringMessage pairs each declared parameter with the caller's string
 * values by position, and GetLeavingMessage uses only the method name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Zentavio.Ba.Bpm.Shared
{
    public static class MethodBaseExtensions
    {
        public static string GetEnteringMessage(
            this MethodBase method, List<string> parameterValues)
        {
            var parameterValuesString = new StringBuilder();

            var parameters = method.GetParameters();
            int i = 0;
            foreach (var parameter in parameters)
            {
                string parameterValue = "Not specified in the logging code";
                // Values are matched by index: for parameters (a, b) and values ["1"], the text is
                // "a '1',b 'Not specified in the logging code',". Extra values are ignored.
                if (parameterValues != null && parameterValues.Any() &&
                    parameterValues.Count > i)
                    parameterValue = parameterValues[i++];

                // Every entry ends with a comma, including the last.
                parameterValuesString.Append(string.Format("{0} '{1}',", parameter.Name, parameterValue));
            }

            return string.Format(
                "Entering {0}... Parameters received: {1}", method.Name,
                parameterValuesString.ToString());
        }

        public static string GetLeavingMessage(this MethodBase method)
        {
            return string.Format("Leaving {0}...", method.Name);
        }
    }
}
