/*
 * Base exception for the processing layer, deriving from DravotraException, with a message-only
 * constructor and a message-plus-inner-exception constructor that both pass straight to the base.
 */
using Zentavio.Ba.Bpm.Shared.Exceptions;
using System;

namespace Zentavio.Ba.Bpm.Processing.Exceptions
{
    public class ProcessingException : DravotraException
    {
        public ProcessingException(string message)
            : base(message)
        {
        }

        public ProcessingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
