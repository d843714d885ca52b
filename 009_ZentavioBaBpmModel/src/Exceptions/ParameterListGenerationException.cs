/*
 * Reports a failure while building a handler's parameter list, optionally wrapping the exception
 * that caused it.
 */
using Zentavio.Ba.Bpm.Shared.Exceptions;
using System;

namespace Zentavio.Ba.Bpm.Model.Exceptions
{
    public class ParameterListGenerationException : DravotraException
    {
        public ParameterListGenerationException(string message) : base(message) { }
        public ParameterListGenerationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
