/*
 * Holds the three environment codes PROD, UA and DEV as string constants.
 */
namespace Zentavio.Ba.Bpm.Shared
{
    public class Constants
    {
        public const string EnvProd = "PROD";

        public const string EnvUa = "UA";

        public const string EnvDev = "DEV";
    }
}
