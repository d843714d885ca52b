/*
 * Typed accessor for a custom configuration section with three required entries: an environment
 * string, logger settings and mail settings. Each property reads and writes the base element
 * collection under its attribute name.
 */
using System.Configuration;

namespace ZENTAVIO.BPM.Dashboard.Util
{
    public class CfgUtilSection : ConfigurationSection
    {
        /// <summary>
        /// Because the property is marked required, loading the section fails if the attribute is
        /// missing. Config.GetUrl compares this value with "DEV" and "UA".
        /// </summary>
        [ConfigurationProperty("enviroment", IsRequired = true)]
        public string enviroment
        {
            get { return (string)base["enviroment"]; }
            set { base["enviroment"] = value; }
        }

        [ConfigurationProperty("loggerSettings", IsRequired = true)]
        public ZENTAVIO.BPM.Common.Util.CfgLoggerSettingsElement loggerSettings
        {
            get { return (ZENTAVIO.BPM.Common.Util.CfgLoggerSettingsElement)base["loggerSettings"]; }
            set { base["loggerSettings"] = value; }
        }

        [ConfigurationProperty("mailSettings", IsRequired = true)]
        public ZENTAVIO.BPM.Common.Util.CfgMailSettingsElement mailSettings
        {
            get { return (ZENTAVIO.BPM.Common.Util.CfgMailSettingsElement)base["mailSettings"]; }
            set { base["mailSettings"] = value; }
        }
     }
}
