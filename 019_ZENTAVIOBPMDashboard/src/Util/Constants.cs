/*
 * String values for the environment names used in configuration.
 */
namespace ZENTAVIO.BPM.Dashboard.Util
{
    public class Constants
    {
        public const string ENV_PROD = "PROD";
        public const string ENV_UA = "UA";
        public const string ENV_DEV = "DEV";
    }
}
