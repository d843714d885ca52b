/*
 * Signals a failed TotalAgility logon for a given user id, optionally with an inner exception; the
 * constructors are internal, so only this assembly can raise it.
 */
using System;
using Zentavio.Ba.Bpm.Shared.Exceptions;

namespace Zentavio.Ba.Bpm.TotalAgility.Exceptions
{
    public class InvalidTotalAgilityLoginException : TotalAgilityException
    {
        internal InvalidTotalAgilityLoginException(string userId) : base(string.Format("Login to TotalAgility failed for {0}", userId))
        {
        }

        internal InvalidTotalAgilityLoginException(string userId, Exception innerException) : base(string.Format("Login to TotalAgility failed for {0}", userId), innerException)
        {
        }
    }
}
