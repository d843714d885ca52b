/*
 * Reads settings from the test App.config: the util section through the Configuration singleton, a
 * second section of the same type, and two appSettings entries. The expected values must match
 * that config file.
 */
using System.Configuration;
using Xunit;
using Zentavio.Ba.Bpm.Shared.Configuration;

namespace Zentavio.Ba.Bpm.Shared.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void UtilSettings_AreReadFromTheZentavioUtilSettingsSection()
        {
            var settings = Configuration.Configuration.Instance.UtilSettings;

            Assert.Equal(Constants.EnvDev, settings.Enviroment);
            Assert.Equal("http://127.0.0.1/bpm/", settings.RootUrl);
            Assert.Equal("127.0.0.1", settings.MailSettings.Server);
            Assert.False(settings.MailSettings.Enabled);
            Assert.Equal("bpm@example.test", settings.MailSettings.From);
            Assert.Equal("dev1@example.test;dev2@example.test", settings.MailSettings.DummyRecipients);
        }

        [Fact]
        public void MailSettings_AreEnabledUnlessSwitchedOff()
        {
            // This section is read straight through ConfigurationManager and cast to UtilSection;
            // its mail is expected to be enabled, unlike the main section above.
            var settings = (UtilSection)ConfigurationManager.GetSection("MinimalUtilSettings");

            Assert.True(settings.MailSettings.Enabled);
        }

        [Fact]
        public void UserwsSettings_AreReadFromAppSettings()
        {
            // The domain and the dummy flag come from appSettings, not from the util section.
            Assert.Equal("ZENTAVIO", Configuration.Configuration.Instance.UserwsDomain);
            Assert.True(Configuration.Configuration.Instance.UserwsDummy);
        }
    }
}
