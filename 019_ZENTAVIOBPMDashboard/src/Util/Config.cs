/*
 * Global settings read from the application's appSettings and custom sections. Init copies
 * appSettings values into static fields, so it has to run before anything reads them. The section
 * properties read ConfigurationManager on every access. GetUrl chooses a base URL from the
 * environment value of the utility section.
 */
using ZENTAVIO.BPM.Dashboard.DataProviders;
using System;
using System.Configuration;

namespace ZENTAVIO.BPM.Dashboard.Util
{
    public class Config
    {
        public static string DB_MYTASKS_URL;
        // Url for MyRequestDetails page
        public static string DB_MYREQUESTS_URL;

        // Order of data providers in MiniDashboard
        public static string[] DBMINI_PROVIDER_ORDER;
        // Always expanded providers in MiniDashboard
        public static string[] DBMINI_GROUP_ALWAYS;
        // Maximal number of Results in one table  
        public static int REQUESTS_MAX_RESULTS = 100;
        public static string DOMAIN;
        public static string CIS_API_URL;

        /// <summary>
        /// Returns setting of all configured Data providers
        /// </summary>
        public static CfgDataProviderSection ProviderSettings
        {
            get
            {
                return (CfgDataProviderSection)ConfigurationManager.GetSection("dashboardProviders");
            }
        }

        /// <summary>
        /// Returns the utility settings section
        /// </summary>
        public static CfgUtilSection UtilSettings
        {
            get
            {
                return (CfgUtilSection)ConfigurationManager.GetSection("ZENTAVIOUtilSettings");
            }
        }


        /// <summary>
        /// Load global values from web or windows config file
        /// </summary>
        public static void Init()
        {
            DB_MYTASKS_URL = Get("DB_MYTASKS_URL");
            DB_MYREQUESTS_URL = Get("DB_MYREQUESTS_URL");
            DBMINI_PROVIDER_ORDER = GetList("DBMINI_PROVIDER_ORDER");
            DBMINI_GROUP_ALWAYS = GetList("DBMINI_GROUP_ALWAYS");
            DOMAIN = Get("DOMAIN");
            CIS_API_URL = Get("CIS_API_URL");
            // Convert.ToInt32 of a missing key, which comes back as null, gives 0 and not the
            // default of 100.
            REQUESTS_MAX_RESULTS = Convert.ToInt32(Get("REQUESTS_MAX_RESULTS"));
        }

        /// <summary>
        /// Splits a comma list and normalises each entry, e.g. " hr, it " becomes ["HR", "IT"]. Get
        /// must return a value, because Split is called on it directly.
        /// </summary>
        protected static string[] GetList(string key)
        {
            string[] val = Get(key).Split(',');
            if (val != null)
            {
                for (int i = 0; i < val.Length; i++)
                    val[i] = val[i].Trim().ToUpper();
            }
            return val;
        }

        protected static string Get(string key)
        {
            return System.Configuration.ConfigurationManager.AppSettings[key];
        }

        /// <summary>
        /// The comparison is exact and case-sensitive. Any value other than "DEV" or "UA",
        /// including "PROD", gives the last URL.
        /// </summary>
        public static string GetUrl()
        {
            if (UtilSettings.enviroment == "DEV")
            {
                return "http://wwwdev.portal.example";
            }
            else if (UtilSettings.enviroment == "UA")
            {
                return "http://wwwt.portal.example";
            }
            return "http://www.portal.example";
        }
    }
}
