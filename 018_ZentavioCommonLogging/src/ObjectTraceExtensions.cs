using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Zentavio.Common.Diagnostics
{
    /// <summary>
    /// Turns values into text for trace and log entries (used by LogMethodCallHandler for the
    /// arguments and the return value of a logged call).
    /// </summary>
    public static class ObjectTraceExtensions
    {
        /// <summary>
        /// null gives "null"; strings are quoted; numbers, dates, enums and other simple values use
        /// their invariant text; collections list their items in brackets. Any other object gives its
        /// type name, followed, when <paramref name="includeProperties"/> is set, by its public
        /// readable properties (one level deep: nested objects are shown without their properties).
        /// </summary>
        public static string ToTraceString(this object value, bool includeProperties)
        {
            if (value == null) return "null";

            var text = value as string;
            if (text != null) return "\"" + text + "\"";

            var type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is decimal || value is DateTime || value is DateTimeOffset
                || value is TimeSpan || value is Guid)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }

            var items = value as IEnumerable;
            if (items != null)
            {
                return "[" + string.Join(", ", items.Cast<object>().Select(i => i.ToTraceString(includeProperties))) + "]";
            }

            if (!includeProperties) return type.Name;

            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Select(p => p.Name + " = " + p.GetValue(value, null).ToTraceString(false));
            return type.Name + " { " + string.Join(", ", properties) + " }";
        }
    }
}
