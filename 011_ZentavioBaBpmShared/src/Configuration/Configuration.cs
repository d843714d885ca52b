/*
 * Reads application settings from the process configuration file: the UtilSection stored under
 * "ZENTAVIOUtilSettings" and two appSettings keys, exposed through IConfiguration. Instance
 * creates one shared Configuration on first use. Each property reads ConfigurationManager again on
 * every access instead of keeping the value.
 */
using System.Configuration;

namespace Zentavio.Ba.Bpm.Shared.Configuration
{
    public class Configuration : IConfiguration
    {
        private static IConfiguration _configuration;

        public UtilSection UtilSettings { get { return (UtilSection)ConfigurationManager.GetSection("ZENTAVIOUtilSettings"); } }

        public bool UserwsDummy
        {
            get
            {
                // Only the exact value "Y" gives true; "y", any other value or a missing key gives
                // false.
                return (Get("USERWS_DUMMY") == "Y");
            }
        }

        public string UserwsDomain
        {
            get
            {
                return Get("USERWS_DOMAIN");
            }
        }

        private string Get(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        public static IConfiguration Instance
        {
            get
            {
                return _configuration ?? (_configuration = new Configuration());
            }
        }
    }
}
