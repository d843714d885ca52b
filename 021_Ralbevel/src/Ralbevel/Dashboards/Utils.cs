/*
 * Supplies a helper that makes fresh GUID-based identifiers.
 */
using System;
using System.Security.Cryptography;

namespace Ralbevel.Dashboards
{
    public class Utils
    {
        /// <summary>
        /// Returns a GUID as 32 uppercase hex digits without hyphens, using format "N". On any
        /// exception it returns null instead.
        /// </summary>
        public static String GenerateGuid()
        {
            try
            {
                String sGuid = String.Empty;
                sGuid = Guid.NewGuid().ToString("N");
                sGuid = sGuid.ToUpper();
                return sGuid;
            }
            catch (Exception)
            {
                return null;
            }
        }
    } // END OF CLASS:Utils.
}
