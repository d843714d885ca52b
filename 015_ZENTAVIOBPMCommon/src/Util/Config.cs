/*
 * Static settings keep their defaults until Init overwrites them from appSettings; UtilSettings
 * reads the ZENTAVIOUtilSettings section on each access.
 */
using System.Configuration;


namespace ZENTAVIO.BPM.Common.Util
{
    public class Config
    {
        public static CfgUtilSection UtilSettings { get { return (CfgUtilSection)ConfigurationManager.GetSection("ZENTAVIOUtilSettings"); } }

        public static bool USERWS_DUMMY = false;
        public static string USERWS_DOMAIN = "bisad";


        public static void Init()
        {
            // Only the exact value "Y" enables the dummy; a missing USERWS_DOMAIN key sets null.
            USERWS_DUMMY = Get("USERWS_DUMMY") == "Y";
            USERWS_DOMAIN = Get("USERWS_DOMAIN");
        }

        protected static string Get(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
