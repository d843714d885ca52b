/*
 * Application exception that carries a numeric error code in HResult alongside the message.
 * GetErrorCode returns that HResult, and the serialization constructor rebuilds the exception from
 * serialized data.
 */
using System;
using System.Runtime.Serialization;
using System.Resources;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Summary description for SPPException.
    /// </summary>
    [Serializable]
    public class SPPException : ApplicationException
    {
        public SPPException(int ErrorNumber, string sErrorMessage) : base(sErrorMessage)
        {
            this.HResult = ErrorNumber;
        }

        public int GetErrorCode()
        {
            return this.HResult;
        }

        /// <summary>
        /// Restores the message and HResult through the base class from the serialization info.
        /// </summary>
        public SPPException(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
                : base(info, context)
        {
        }
    }
}
