/*
 * Sends a message to the integration web service as an IntegrationEvent. ProcessSppAction fills
 * the event from the caller's names and data arrays. It then has SetupSppWebService point the
 * service proxy at the URL and credentials from an XML config file before calling HandleEvent. The
 * config file's location comes from RegistryHelper.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Serialization;

namespace Ralbevel.Spp.Integration.CRM
{
    public static class CRMCommon
    {
        /// <summary>
        /// The message name is used as both the event Name and its RuntimeName. The data array goes
        /// to the event source and the metadata array to RuntimeData. A null OrganizationName
        /// throws at Trim.
        /// </summary>
        public static void ProcessSppAction(string OrganizationName, string MessageName, string PrimaryEntityName, IntegrationData[] data, IntegrationData[] metadata)
        {
            IntegrationEvent integrationEvent = new IntegrationEvent();
            try
            {
                integrationEvent.Name = MessageName;
                integrationEvent.EventSource = new IntegrationEventSource();
                integrationEvent.EventSource.EventSourceID = PrimaryEntityName;
                integrationEvent.EventSource.EventMiscData = data;
                integrationEvent.AddInID = Constants.CRMAddInId;
                integrationEvent.RuntimeName = integrationEvent.Name;
                integrationEvent.RuntimeData = metadata;
                integrationEvent.Site = new IntegrationSite();
                integrationEvent.Site.Location = OrganizationName.Trim();

                IntegrationManagerWs integrationManager = new IntegrationManagerWs();
                // Setup must come before HandleEvent so the call uses the configured URL and
                // credentials rather than the proxy's defaults.
                SetupSppWebService(integrationManager);
                integrationManager.HandleEvent(integrationEvent);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The config file must exist, because FileMode.Open throws otherwise. If ServerUrl is
        /// empty, the web service object is left exactly as it was. A user name selects explicit
        /// credentials with the stored password and domain; otherwise the process's default
        /// credentials are used.
        /// </summary>
        public static void SetupSppWebService(IntegrationManagerWs webService)
        {
            using (FileStream configStream = new FileStream(RegistryHelper.GetConfigFilePath(), FileMode.Open, FileAccess.Read))
            {
                XmlSerializer configSerializer = new XmlSerializer(typeof(ConfigurationHandler));
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                readerSettings.DtdProcessing = DtdProcessing.Ignore;
                readerSettings.XmlResolver = null;
                ConfigurationHandler configuration = (ConfigurationHandler)configSerializer.Deserialize(XmlReader.Create(configStream, readerSettings));

                if (!string.IsNullOrEmpty(configuration.ServerUrl))
                {
                    webService.Url = configuration.ServerUrl;
                    if (!string.IsNullOrEmpty(configuration.UserName))
                    {
                        NetworkCredential credential = new NetworkCredential(configuration.UserName, configuration.Password, configuration.Domain);
                        webService.Credentials = credential;
                    }
                    else
                    {
                        webService.Credentials = CredentialCache.DefaultCredentials;
                    }
                    // This sets credentials on the process-wide default proxy, so it affects every
                    // later WebRequest in the process, not just this service.
                    WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
                }
            }
        }
    }
}
