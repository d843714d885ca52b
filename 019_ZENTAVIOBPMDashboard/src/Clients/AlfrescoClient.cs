/*
 * Fetches one user's workflow tasks through three HTTP calls made in a fixed order, each needing
 * the previous answer: a password-grant form post yields an access token, the token as a Bearer
 * header buys a ticket, and the ticket authorises the task query. Every call goes through Send,
 * which blocks until the reply arrives, throws on a non-success status and parses the body as a
 * JSON object. The instance's URLs, credentials and single HttpClient are fixed at construction
 * and shared by all calls.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZENTAVIO.BPM.Dashboard.Clients
{
    /// <summary>
    /// Reads a user's workflow tasks from Alfresco: a password-grant token from the identity
    /// service, exchanged for an Alfresco ticket, which then authorises the task query.
    /// </summary>
    public class AlfrescoClient
    {
        private readonly string _tokenUrl;
        private readonly string _exchangeUrl;
        private readonly string _taskUrl;
        private readonly string _user;
        private readonly string _password;
        /// <summary>
        /// Created once per instance and reused by every Send, so repeated GetTasksForUser calls on
        /// one instance share its connections.
        /// </summary>
        private readonly HttpClient _client = new HttpClient();

        public AlfrescoClient(string tokenUrl, string exchangeUrl, string taskUrl, string user, string password)
        {
            _tokenUrl = tokenUrl;
            _exchangeUrl = exchangeUrl;
            _taskUrl = taskUrl;
            _user = user;
            _password = password;
        }

        public List<AlfrescoTask> GetTasksForUser(string userId, int maxRows)
        {
            var tokenResponse = Send(new HttpRequestMessage(HttpMethod.Post, _tokenUrl)
            {
                Content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "grant_type", "password" },
                    { "username", _user },
                    { "password", _password }
                })
            });
            var accessToken = (string)tokenResponse["access_token"];

            var exchange = new HttpRequestMessage(HttpMethod.Post, _exchangeUrl);
            exchange.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            var ticket = (string)Send(exchange)["entry"]["id"];

            // userId goes inside quotes in the filter, and the whole filter is escaped as one
            // query value; for user jdoe and maxRows 50 the query asks for (assignee='jdoe') with
            // maxItems=50.
            var url = _taskUrl + "?where=" + Uri.EscapeDataString("(assignee='" + userId + "')") + "&maxItems=" + maxRows;
            var tasks = new HttpRequestMessage(HttpMethod.Get, url);
            // The ticket alone forms the Basic credentials: its ASCII bytes are Base64-encoded
            // with no user-name part in front.
            tasks.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(ticket)));

            var result = new List<AlfrescoTask>();
            // Each list entry wraps its task in an inner entry object, which is mapped onto
            // AlfrescoTask by property name, with the JSON dueAt field filling DueDate.
            foreach (var entry in Send(tasks)["list"]["entries"])
                result.Add(entry["entry"].ToObject<AlfrescoTask>());
            return result;
        }

        private JObject Send(HttpRequestMessage request)
        {
            var response = _client.SendAsync(request).Result;
            response.EnsureSuccessStatusCode();
            return JObject.Parse(response.Content.ReadAsStringAsync().Result);
        }

        public class AlfrescoTask
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public DateTime Created { get; set; }
            [JsonProperty("dueAt")]
            public DateTime? DueDate { get; set; }
            public string ProcessDefinitionName { get; set; }
            public string ProcessInstanceStartUserId { get; set; }
            public AlfrescoPerson Assignee { get; set; }
        }

        public class AlfrescoPerson
        {
            public string Id { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
        }
    }
}
