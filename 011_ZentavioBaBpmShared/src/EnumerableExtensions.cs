/*
 * Runs an action on each item of a sequence in order, as a foreach loop would.
 */
using System;
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.Shared
{
    public static class EnumerableExtensions
    {
        public static void Each<T>(this IEnumerable<T> instance, Action<T> action)
        {
            // A null sequence throws here, and an exception from action stops the loop at that
            // item.
            foreach (var item in instance)
            {
                action(item);
            }
        }
    }
}
