/*
 * Reads the four optional attributes of the mail element: the mail server, whether mail is on, the
 * sender address and the dummy recipients.
 */
using System.Configuration;

namespace Zentavio.Ba.Bpm.Shared.Configuration
{
    /// <summary>
    /// The "mailSettings" element of the "ZENTAVIOUtilSettings" section.
    /// </summary>
    public class MailSection : ConfigurationElement
    {
        [ConfigurationProperty("server", IsRequired = false)]
        public string Server
        {
            get { return (string)this["server"]; }
            set { this["server"] = value; }
        }

        /// <summary>
        /// Defaults to true, so leaving the attribute out keeps mail on, and the bool cast never
        /// sees a missing value.
        /// </summary>
        [ConfigurationProperty("enabled", IsRequired = false, DefaultValue = true)]
        public bool Enabled
        {
            get { return (bool)this["enabled"]; }
            set { this["enabled"] = value; }
        }

        [ConfigurationProperty("from", IsRequired = false)]
        public string From
        {
            get { return (string)this["from"]; }
            set { this["from"] = value; }
        }

        [ConfigurationProperty("dummyRecipients", IsRequired = false)]
        public string DummyRecipients
        {
            get { return (string)this["dummyRecipients"]; }
            set { this["dummyRecipients"] = value; }
        }
    }
}
