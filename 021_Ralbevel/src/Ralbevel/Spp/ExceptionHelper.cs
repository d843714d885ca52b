using System;
using System.Runtime.InteropServices;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Turns the engine's COM errors and Ralbevel.Common's exceptions into SPPException, keeping
    /// the error number and message.
    /// </summary>
    public class ExceptionHelper
    {
        public static SPPException CreateSPPException(COMException e)
        {
            return new SPPException(e.ErrorCode, e.Message);
        }

        public static SPPException CreateUserException(Ralbevel.Common.UserException e)
        {
            return new SPPException(e.HResult, e.Message);
        }

        public static SPPException CreateSystemException(Ralbevel.Common.SystemException e)
        {
            return new SPPException(e.HResult, e.Message);
        }
    }
}
