using System;
using System.Configuration;

namespace ZENTAVIO.BPM.Common.Util
{
    /// <summary>
    /// Maps the ZENTAVIOUtilSettings section; all three members are required, so a config lacking
    /// one fails when the section loads.
    /// </summary>
    public class CfgUtilSection : ConfigurationSection
    {
        /// <summary>
        /// The attribute name is spelt "enviroment" and must match the config file exactly.
        /// </summary>
        [ConfigurationProperty("enviroment", IsRequired=true)]
        public String enviroment
        {
            get { return (string)base["enviroment"]; }
            set { base["enviroment"] = value; }
        }

        [ConfigurationProperty("loggerSettings", IsRequired = true)]
        public CfgLoggerSettingsElement loggerSettings
        {
            get { return (CfgLoggerSettingsElement)base["loggerSettings"]; }
            set { base["loggerSettings"] = value; }
        }

        [ConfigurationProperty("mailSettings", IsRequired = true)]
        public CfgMailSettingsElement mailSettings
        {
            get { return (CfgMailSettingsElement)base["mailSettings"]; }
            set { base["mailSettings"] = value; }
        }
    }
}
