/*
 * Drives SharePointOnlineHelper against a local SharePointSite server loaded from site.xml in the
 * test output folder. The tests cover uploading and reading a document, listing the lists under a
 * parent category, reading list field metadata and adding list items. The constructor starts a
 * fresh server on a free port for each test, and Dispose shuts it down.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Ralbevel.Spp;
using Ralbevel.Spp.Integration;
using SharePointStandIn;
using Xunit;

namespace Ralbevel.Tests
{
    public class SharePointOnlineHelperTests : IDisposable
    {
        /// <summary>
        /// The id the server reports for the Shared Documents library, used as a category id and as
        /// an event source id.
        /// </summary>
        private const string DocumentsId = "3f2b1c4d-0a1b-4c2d-8e3f-102030405060";
        private readonly SharePointSite site;
        private readonly string siteUrl;
        private readonly SharePointOnlineHelper helper = new SharePointOnlineHelper();

        public SharePointOnlineHelperTests()
        {
            // siteUrl has no trailing slash: the server prefix and the upload call append one,
            // while GetItem and the other calls take it bare.
            siteUrl = "http://127.0.0.1:" + LoopbackPort.Free() + "/sites/team";
            site = new SharePointSite(siteUrl + "/", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.xml"));
            site.Start();
        }

        public void Dispose()
        {
            site.Dispose();
        }

        [Fact]
        public void UploadedDocument_GetsListItemIdAndCanBeRead()
        {
            byte[] content = Encoding.UTF8.GetBytes("quarterly figures");

            // The upload returns the list item id of the new document, 1 here.
            string id = helper.UploadOnlineSharepointDocument(siteUrl + "/", content, "Shared Documents/report.txt", "invoice", false, "report.txt", "user", "secret");

            Assert.Equal("1", id);
            // GetItem takes the full document URL and returns the uploaded bytes unchanged.
            Assert.Equal(content, helper.GetItem(siteUrl, siteUrl + "/Shared Documents/report.txt", "user", "secret"));
        }

        [Fact]
        public void Categories_AreListsOfTheParentTemplate()
        {
            // Type 101 selects the template whose lists are returned. The only child is the Shared
            // Documents library, returned as a non-parent category carrying the list id.
            IntegrationEventCategory parent = new IntegrationEventCategory { Type = 101, IsParentCategory = true };

            IntegrationEventCategory[] children = helper.GetIntegrationEventCategories(parent, siteUrl, "user", "secret");

            IntegrationEventCategory library = Assert.Single(children);
            Assert.Equal("Shared Documents", library.Name);
            Assert.Equal(DocumentsId, library.ID);
            Assert.False(library.IsParentCategory);
        }

        [Fact]
        public void MetaData_DescribesTheListFields()
        {
            IntegrationEvent integrationEvent = new IntegrationEvent();
            // EventSourceID names the list whose fields are described.
            integrationEvent.EventSource.EventSourceID = DocumentsId;

            IntegrationData[] fields = helper.GetIntegrationMetaData(integrationEvent, siteUrl, "user", "secret");

            // Fields are matched by display name. RuntimeName holds the internal field name, here
            // FileLeafRef, which is required, and Modified comes back read-only.
            IntegrationData name = fields.Single(f => f.Name == "Name");
            Assert.Equal("FileLeafRef", name.RuntimeName);
            Assert.True(name.Required);
            Assert.True(fields.Single(f => f.RuntimeName == "Modified").ReadOnly);
        }

        [Fact]
        public void MetaData_WithoutEventIsRejected()
        {
            // A null event is rejected with ArgumentException and that exact message.
            ArgumentException e = Assert.Throws<ArgumentException>(() => helper.GetIntegrationMetaData(null, siteUrl, "user", "secret"));
            Assert.Equal("The SharePoint Online integration data are empty", e.Message);
        }

        [Fact]
        public void AddedItem_IsTheNewestItemOfItsList()
        {
            IntegrationSite integrationSite = new IntegrationSite();
            integrationSite.Location = siteUrl;
            // Url, User and Password in the site settings give AddItem its connection.
            integrationSite.IntegrationSiteSettings = new[]
            {
                new IntegrationSiteSetting { Name = "Url", Value = siteUrl },
                new IntegrationSiteSetting { Name = "User", Value = "user" },
                new IntegrationSiteSetting { Name = "Password", Value = "secret" }
            };
            IntegrationEventCategory list = new IntegrationEventCategory { ID = "Requests", Name = "Requests" };

            // Each AddItem returns its own id, and the second item also carries a DateTime value.
            string first = helper.AddItem(integrationSite, list, new[] { new IntegrationData { Name = "Title", Value = "First" } }, null, null, null, null, false);
            string second = helper.AddItem(integrationSite, list, new[]
            {
                new IntegrationData { Name = "Title", Value = "Second" },
                new IntegrationData { Name = "Due", Value = new DateTime(2026, 3, 1, 9, 30, 0) }
            }, null, null, null, null, false);

            Assert.NotEqual(first, second);
            // The ids are GUID strings. GetUniqueIdOfNewItem returns the one for the item added
            // last to the list.
            Assert.True(Guid.TryParse(second, out Guid parsed));
            Assert.Equal(second, helper.GetUniqueIdOfNewItem("Requests", siteUrl, "user", "secret"));
        }
    }
}
