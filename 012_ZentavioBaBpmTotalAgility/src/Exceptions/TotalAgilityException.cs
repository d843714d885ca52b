/*
 * Base error for this assembly's TotalAgility calls, optionally wrapping a cause; internal
 * constructors keep its creation inside this assembly.
 */
using System;
using Zentavio.Ba.Bpm.Shared.Exceptions;

namespace Zentavio.Ba.Bpm.TotalAgility.Exceptions
{
    public class TotalAgilityException : DravotraException
    {
        internal TotalAgilityException(string message) : base(message)
        {
        }

        internal TotalAgilityException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
