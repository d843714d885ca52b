using Zentavio.Common.Client;
using ZENTAVIO.BPM.Dashboard.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace ZENTAVIO.BPM.Dashboard.Clients
{
    /// <summary>
    /// Reads access reviews in the active and end phases using a client-credentials token.
    /// </summary>
    public class SailPointClient : RestServiceClient
    {
        private readonly string _tokenUrl;
        private readonly string _reviewsUrlActive;
        private readonly string _reviewsUrlEnd;
        private readonly string _clientId;
        private readonly string _clientKey;

        /// <summary>
        /// Initializes a new instance of the <see cref="SailPointClient" /> class.
        /// </summary>
        /// <param name="baseUrl">The base URL.</param>
        /// <param name="clientId">SailPoint Client ID.</param>
        /// <param name="clientKey">SailPoint Client Secret.</param>
        public SailPointClient(string baseUrl, string clientId, string clientKey) : base(baseUrl)
        {
            // Each path is appended to the base URL as is, so a trailing slash on the base yields
            // a double slash.
            _tokenUrl = baseUrl + "/oauth2/token";
            _reviewsUrlActive = baseUrl + "/plugin/rest/accessreviews/v1/phase/active";
            _reviewsUrlEnd = baseUrl + "/plugin/rest/accessreviews/v1/phase/end";
            _clientId = clientId;
            _clientKey = clientKey;
        }

        /// <summary>
        /// Every step throws on failure; nothing here is caught, so callers must handle HTTP and
        /// JSON errors.
        /// </summary>
        public List<SailPointAccessReview> ListReviews()
        {
            var httpClient = new HttpClient();

            httpClient.BaseAddress = new Uri(_tokenUrl);

            // Default Request Headers
            httpClient.DefaultRequestHeaders.Clear();
            // Connection: close is sent on the token request only; the review requests keep the
            // default.
            httpClient.DefaultRequestHeaders.ConnectionClose = true;   // Keep-Alive: false

            // Build the form data (exclude the credentials)
            var formData = new List<KeyValuePair<string, string>>();

            formData.Add(new KeyValuePair<string, string>("grant_type", "client_credentials"));

            // Build the form data for the client/key (I do it this way
            // so that the credentials do not go to the log file.)
            var CombinedKey = _clientId + ":" + _clientKey;
            // Client id and key go in a Basic header as base64 of "id:key", so a colon inside the
            // id would split it wrongly on the server.
            var Base64Key = Convert.ToBase64String(Encoding.ASCII.GetBytes(CombinedKey));

            // Build the Form content
            var formContent = new FormUrlEncodedContent(formData);

            // Build the request
            var task = new HttpRequestMessage(HttpMethod.Post, "");
            task.Headers.Authorization = new AuthenticationHeaderValue("Basic", Base64Key);
            task.Content = formContent;

            // Send the request/receive the response
            var postTask = httpClient.SendAsync(task);
            var response = postTask.Result;
            response.EnsureSuccessStatusCode();
            var taskResult = response.Content.ReadAsStringAsync().Result;


            // If the token body does not deserialize, BearerToken is null and the next step throws
            // a NullReferenceException.
            SailPointOauthToken BearerToken = JsonConvert.DeserializeObject<SailPointOauthToken>(taskResult);

            httpClient = new HttpClient();

            httpClient.BaseAddress = new Uri(_reviewsUrlActive);

            // Default Request Headers
            httpClient.DefaultRequestHeaders.Clear();

            // Build the request
            task = new HttpRequestMessage(HttpMethod.Get, "");
            task.Headers.Authorization = new AuthenticationHeaderValue("Bearer", BearerToken.access_token);

            // Send the request/receive the response
            postTask = httpClient.SendAsync(task);
            response = postTask.Result;
            response.EnsureSuccessStatusCode();
            taskResult = response.Content.ReadAsStringAsync().Result;

            // Only the presence of DebugSailPoint is tested, not its value, so even "0" turns on
            // the dumps and needs DebugSailPointActive and DebugSailPointEnd set.
            if (ConfigurationManager.AppSettings["DebugSailPoint"] != null)
                File.WriteAllText(ConfigurationManager.AppSettings["DebugSailPointActive"], taskResult);

            List<SailPointAccessReview> RListActive = JsonConvert.DeserializeObject<List<SailPointAccessReview>>(taskResult);

            httpClient = new HttpClient();

            httpClient.BaseAddress = new Uri(_reviewsUrlEnd);

            // Default Request Headers
            httpClient.DefaultRequestHeaders.Clear();

            // Build the request
            task = new HttpRequestMessage(HttpMethod.Get, "");
            task.Headers.Authorization = new AuthenticationHeaderValue("Bearer", BearerToken.access_token);

            // Send the request/receive the response
            postTask = httpClient.SendAsync(task);
            response = postTask.Result;
            response.EnsureSuccessStatusCode();
            taskResult = response.Content.ReadAsStringAsync().Result;

            if (ConfigurationManager.AppSettings["DebugSailPoint"] != null)
                File.WriteAllText(ConfigurationManager.AppSettings["DebugSailPointEnd"], taskResult);

            List<SailPointAccessReview> RListEnd = JsonConvert.DeserializeObject<List<SailPointAccessReview>>(taskResult);

            // The active list is extended in place; if either response body was JSON null, this
            // step throws.
            List<SailPointAccessReview> ListFinal = RListActive;
            ListFinal.AddRange(RListEnd);

            // Active-phase reviews come first, then end-phase ones; duplicates across phases are
            // kept.
            return ListFinal;
        }
    }
}
