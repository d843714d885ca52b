using System;
using Zentavio.Ba.Bpm.Shared.Exceptions;

namespace Zentavio.Ba.Bpm.CoreService.Exceptions
{
    /// <summary>
    /// AD operation exception
    /// </summary>
    /// <seealso cref="DravotraException" />
    public class AdOperationException : DravotraException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdOperationException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public AdOperationException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdOperationException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public AdOperationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
