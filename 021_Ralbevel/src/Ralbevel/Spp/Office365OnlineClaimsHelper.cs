namespace Ralbevel.Spp
{
    using System.Net;
    using Microsoft.SharePoint.Client;

    /// <summary>
    /// Signs the client object model's requests to a SharePoint Online site in with the given
    /// user's credentials.
    /// </summary>
    public class Office365OnlineClaimsHelper
    {
        private readonly NetworkCredential credentials;

        public Office365OnlineClaimsHelper(string siteUrl, string userName, string password)
        {
            this.credentials = new NetworkCredential(userName, password);
        }

        /// <summary>
        /// Handler for ClientContext.ExecutingWebRequest: adds the credentials to each request.
        /// </summary>
        public void clientContext_ExecutingWebRequest(object sender, WebRequestEventArgs e)
        {
            e.WebRequestExecutor.WebRequest.Credentials = credentials;
            e.WebRequestExecutor.WebRequest.PreAuthenticate = true;
        }
    }
}
