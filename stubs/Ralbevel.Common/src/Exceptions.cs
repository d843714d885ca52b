// Stand-in for the exceptions of the vendor library Ralbevel.Common (UserException,
// SystemException): an error number kept in HResult and a message.
using System;
using System.Runtime.Serialization;

namespace Ralbevel.Common
{
    /// <summary>An error the user can act on, carrying the product's error number.</summary>
    [Serializable]
    public class UserException : ApplicationException
    {
        public UserException(int errorCode, string message) : base(message)
        {
            HResult = errorCode;
        }

        protected UserException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>An internal failure, carrying the product's error number and its cause.</summary>
    [Serializable]
    public class SystemException : ApplicationException
    {
        public SystemException(int errorCode, string message, Exception innerException)
            : base(message, innerException)
        {
            HResult = errorCode;
        }

        protected SystemException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
