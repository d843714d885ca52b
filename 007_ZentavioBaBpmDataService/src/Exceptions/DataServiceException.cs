using System;
using Zentavio.Ba.Bpm.Shared.Exceptions;

namespace Zentavio.Ba.Bpm.DataService.Exceptions
{
    /// <summary>
    /// Lets data-layer failures be caught as DravotraException, optionally keeping the underlying
    /// cause.
    /// </summary>
    public class DataServiceException : DravotraException
    {
        public DataServiceException(string message) : base(message)
        {
        }

        public DataServiceException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
