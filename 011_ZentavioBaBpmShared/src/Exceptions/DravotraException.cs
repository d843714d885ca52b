using System;

namespace Zentavio.Ba.Bpm.Shared.Exceptions
{
    /// <summary>
    /// Exception type with a message and an optional inner cause; EntityNotSupportedException
    /// derives from it.
    /// </summary>
    public class DravotraException : Exception
    {
        public DravotraException(string message) :
            base(message)
        {

        }

        public DravotraException(string message, Exception innerException) :
            base(message, innerException)
        {

        }
    }
}
