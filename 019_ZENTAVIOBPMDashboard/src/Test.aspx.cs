/*
 * Test page that fetches access reviews from a remote REST service and lists them. On load it gets
 * an OAuth2 token with the client-credentials grant, sending the configured client id and key as
 * HTTP Basic credentials. It then calls the review endpoint with that token as a Bearer header.
 * The raw JSON is saved to a fixed local file, which the Test2 page reads. Finally it writes each
 * review's certifiers and name to the response.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Configuration;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using RestSharp;
using RestSharp.Authenticators;
using Newtonsoft.Json;
using ZENTAVIO.BPM.Dashboard.Model;
using System.Collections.Generic;

namespace ZENTAVIO.BPM.Dashboard
{
    public class Test : Page
    {
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            RestClient apiClient = new RestClient(ConfigurationManager.AppSettings["SPT_BASE_URL"])
            {
                Authenticator = new HttpBasicAuthenticator(ConfigurationManager.AppSettings["SPT_CLIENTID"], ConfigurationManager.AppSettings["SPT_CLIENTKEY"]),
            };
            
            //Using HTTP Client
            string authUrl = ConfigurationManager.AppSettings["SPT_BASE_URL"] + "/oauth2/token";
            // Both URLs are built from the same base setting, so the token and the review call go
            // to the same host.
            string reviewUrl = ConfigurationManager.AppSettings["SPT_BASE_URL"] + "/plugin/rest/accessreviews/v1/phase/end";

            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri(authUrl);
            client.DefaultRequestHeaders.Clear();
            // Closing the connection after the token call avoids keeping it open for the second
            // client.
            client.DefaultRequestHeaders.ConnectionClose = true;

            var nvc = new List<KeyValuePair<string, string>>();
            nvc.Add(new KeyValuePair<string, string>("grant_type", "client_credentials"));
            // The empty relative URI resolves against BaseAddress, so the request goes to the
            // token URL itself.
            var req = new HttpRequestMessage(HttpMethod.Post, "") { Content = new FormUrlEncodedContent(nvc) };
            //set auth header
            string spCreds = ConfigurationManager.AppSettings["SPT_CLIENTID"] + ":" + ConfigurationManager.AppSettings["SPT_CLIENTKEY"];
            // Basic credentials are "id:key" as ASCII, then Base64, as HTTP Basic authentication
            // requires.
            string spCredsEncoded = Convert.ToBase64String(Encoding.ASCII.GetBytes(spCreds));
            req.Headers.Authorization = new AuthenticationHeaderValue("Basic", spCredsEncoded);
            var task = client.SendAsync(req);
            // Result blocks until the response arrives, which keeps Page_Load synchronous.
            HttpResponseMessage response = task.Result;
            // A non-success status throws here, before the body is parsed as a token.
            response.EnsureSuccessStatusCode();
            string result = response.Content.ReadAsStringAsync().Result;
            // The token JSON is mapped onto SailPointOauthToken. Only access_token is used below.
            SailPointOauthToken token = JsonConvert.DeserializeObject<SailPointOauthToken>(result);

            client = new HttpClient();
            client.BaseAddress = new Uri(reviewUrl);
            client.DefaultRequestHeaders.Clear();
            req = new HttpRequestMessage(HttpMethod.Get, "");
            // Bearer auth carries the token obtained above.
            req.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.access_token);
            task = client.SendAsync(req);
            response = task.Result;
            response.EnsureSuccessStatusCode();
            result = response.Content.ReadAsStringAsync().Result;

            //Save json file                                   
            File.WriteAllText("e:\\Log_files\\bpmda\\Result.txt", result);

            // The body is expected to be a JSON array of reviews.
            List<SailPointAccessReview> lar = JsonConvert.DeserializeObject<List<SailPointAccessReview>>(result);
            foreach(SailPointAccessReview ar in lar)
                Response.Write("\n<br/>" + string.Join(", ", ar.certifiers) + " - " + ar.name);
            
        }
    }

}
