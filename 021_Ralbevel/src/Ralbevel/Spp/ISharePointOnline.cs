/*
 * Declares the operations a helper offers on an online document site: uploading and fetching
 * documents, reading list names and new item ids, building credentials, and reading integration
 * categories and field metadata.
 */
namespace Ralbevel.Spp
{
    using System.Net;
    using Ralbevel.Spp.Integration;

    /// <summary>
    /// The actions on SharePoint Online that SharePointOnlineHelper offers.
    /// </summary>
    public interface ISharePointOnline
    {
        /// <summary>
        /// Six of the nine operations take a user name and password with each call.
        /// </summary>
        string UploadOnlineSharepointDocument(string sppSiteLocation, byte[] fileContent, string TargetLocation, string DocContentType, bool DecalreAsARecord, string SourceDocFilePath, string userName, string password);
        string GetListName(string siteLocation, string targetLocation);
        ICredentials GetOnlineCredentials(string userName, string password);
        IntegrationEventCategory[] GetIntegrationEventCategories(IntegrationEventCategory parentCategory, string serverUrl, string userName, string passWord);
        IntegrationData[] GetIntegrationMetaData(IntegrationEvent integrationEventData, string serverUrl, string userName, string passWord);
        /// <summary>
        /// AddItem takes no credentials of its own, only the IntegrationSite and the target list.
        /// </summary>
        string AddItem(IntegrationSite integrationSite, IntegrationEventCategory list, IntegrationData[] fields, string sourceDocFilePath, byte[] documentContents, string documentName, string relativePath, bool overWrite);
        string RemoveTrailingSlash(string url);
        string GetUniqueIdOfNewItem(string listName, string siteUrl, string userName, string password);
        byte[] GetItem(string siteUrl, string documentLocationUrl, string userName, string password);
    }
}
