using System.Configuration;

namespace Zentavio.Ba.Bpm.Shared.Configuration
{
    /// <summary>
    /// Read from the "ZENTAVIOUtilSettings" section. The "enviroment" spelling must match the
    /// configuration attribute exactly. Environment and mailSettings are required, so a missing one
    /// fails when the section loads.
    /// </summary>
    public class UtilSection : ConfigurationSection
    {
        [ConfigurationProperty("rootUrl", IsRequired = false)]
        public string RootUrl
        {
            get { return (string)this["rootUrl"]; }
            set { this["rootUrl"] = value; }
        }

        [ConfigurationProperty("enviroment", IsRequired = true)]
        public string Enviroment
        {
            get { return (string)this["enviroment"]; }
            set { this["enviroment"] = value; }
        }

        [ConfigurationProperty("mailSettings", IsRequired = true)]
        public MailSection MailSettings
        {
            get { return (MailSection)this["mailSettings"]; }
            set { this["mailSettings"] = value; }
        }
    }
}
