/*
 * Reads the required errorTo and errorSubject attributes of a mail settings element; loading the
 * configuration fails if either is missing.
 */
using System.Configuration;

namespace ZENTAVIO.BPM.Common.Util
{
    public class CfgMailSettingsElement : ConfigurationElement
    {
        [ConfigurationProperty("errorTo", IsRequired = true)]
        public string ErrorTo
        {
            get { return (string)base["errorTo"]; }
            set { base["errorTo"] = value; }
        }

        [ConfigurationProperty("errorSubject", IsRequired = true)]
        public string ErrorSubject
        {
            get { return (string)base["errorSubject"]; }
            set { base["errorSubject"] = value; }
        }
    }
}
