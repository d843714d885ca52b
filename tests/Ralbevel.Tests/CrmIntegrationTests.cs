/*
 * Sends a message through CRMCommon.ProcessSppAction to an in-process IntegrationManagerService on
 * a free loopback port, then checks the event the service recorded. The constructor starts the
 * service and writes a registry value under Constants.ConfigFilePath that names a fresh temporary
 * folder. WriteSettings puts the settings file, holding the service URL, inside that folder.
 * Dispose stops the service and removes both the registry key and the folder, so each test starts
 * without settings.
 */
using System;
using System.IO;
using IntegrationManagerStandIn;
using Microsoft.Win32;
using Ralbevel.Spp.Integration;
using Ralbevel.Spp.Integration.CRM;
using Xunit;

namespace Ralbevel.Tests
{
    public class CrmIntegrationTests : IDisposable
    {
        /// <summary>
        /// The trailing separator is needed because WriteSettings joins this folder and
        /// Constants.ConfigFolder by plain concatenation.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "crm-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        private readonly IntegrationManagerService service;
        private readonly string serviceUrl;

        public CrmIntegrationTests()
        {
            string prefix = "http://127.0.0.1:" + LoopbackPort.Free() + "/PlatformManagerWs/";
            serviceUrl = prefix + "IntegrationManagerWs.asmx";
            service = new IntegrationManagerService(prefix);
            service.Start();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Constants.ConfigFilePath))
                key.SetValue("Name", folder);
        }

        public void Dispose()
        {
            service.Dispose();
            // Passing false means a key that is already gone does not throw.
            Registry.LocalMachine.DeleteSubKeyTree(Constants.ConfigFilePath, false);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        private void WriteSettings(string serverUrl)
        {
            // Created first because File.WriteAllText does not create missing directories.
            Directory.CreateDirectory(folder + Constants.ConfigFolder);
            File.WriteAllText(RegistryHelper.GetConfigFilePath(),
                "<ConfigurationHandler><ServerUrl>" + serverUrl + "</ServerUrl><UserName>crm</UserName><Password>pw</Password></ConfigurationHandler>");
        }

        [Fact]
        public void CrmMessage_ReachesIntegrationManagerAsEvent()
        {
            WriteSettings(serviceUrl);
            IntegrationData[] data = { new IntegrationData { Name = "accountid", Value = "A-17" } };
            IntegrationData[] metadata = { new IntegrationData { Name = "InstanceID", Value = "I-1" } };

            // The site location is sent with surrounding spaces and arrives trimmed. The action
            // name fills both Name and RuntimeName, and the entity name becomes EventSourceID.
            CRMCommon.ProcessSppAction("  contoso ", "Create", "account", data, metadata);

            ReceivedEvent received = Assert.Single(service.Events);
            Assert.Equal("Create", received.Name);
            Assert.Equal("Create", received.RuntimeName);
            Assert.Equal(Ralbevel.ConstantsCommon.DynamicsCRMAddInID, received.AddInID);
            Assert.Equal("account", received.EventSourceID);
            Assert.Equal("contoso", received.SiteLocation);
            Assert.Equal("A-17", received.EventData["accountid"]);
            Assert.Equal("I-1", received.RuntimeData["InstanceID"]);
        }

        [Fact]
        public void MissingSettingsFile_FailsBeforeAnyCall()
        {
            // Without a settings file the call throws an IOException-derived exception, and the
            // service receives no event.
            Assert.ThrowsAny<IOException>(() => CRMCommon.ProcessSppAction("contoso", "Create", "account", null, null));
            Assert.Empty(service.Events);
        }
    }
}
