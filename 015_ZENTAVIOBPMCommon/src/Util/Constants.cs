/*
 * String constants for the PROD, UA and DEV environment names.
 */
using System;


namespace ZENTAVIO.BPM.Common.Util
{
    public class Constants
    {
        public const String ENV_PROD = "PROD";
        public const String ENV_UA = "UA";
        public const String ENV_DEV = "DEV";
    }
}
