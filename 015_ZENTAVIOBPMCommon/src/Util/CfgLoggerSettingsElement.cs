/*
 * Reads three attributes of a logger settings element: an on/off switch, the log file path and a
 * numeric log level.
 */
using System.Configuration;

namespace ZENTAVIO.BPM.Common.Util
{
    public class CfgLoggerSettingsElement : ConfigurationElement
    {
        /// <summary>
        /// Every attribute here is required; the configuration system throws
        /// ConfigurationErrorsException when one is missing from the element.
        /// </summary>
        [ConfigurationProperty("enabled", IsRequired = true)]
        public bool Enabled
        {
            get { return (bool)base["enabled"]; }
            set { base["enabled"] = value; }
        }

        [ConfigurationProperty("logFile", IsRequired = true)]
        public string LogFile
        {
            get { return (string)base["logFile"]; }
            set { base["logFile"] = value; }
        }

        [ConfigurationProperty("logLevel", IsRequired = true)]
        public int LogLevel
        {
            get { return (int)base["logLevel"]; }
            set { base["logLevel"] = value; }
        }
    }
}
