/*
 * Returns SAP Concur tasks deserialized from a JSON list, read from a local file when debugging or
 * fetched by a GET on the base URL. Request and status failures are not caught here and reach the
 * caller.
 */
using Zentavio.Common.Client;
using ZENTAVIO.BPM.Dashboard.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Http;

namespace ZENTAVIO.BPM.Dashboard.Clients
{
    public class SAPConcurClient : RestServiceClient
    {
        private readonly string _requestsUrl;

        public SAPConcurClient(string baseUrl) : base(baseUrl)
        {
            _requestsUrl = baseUrl;
        }

        public List<SAPConcurTask> ListTasks()
        {

            // Debug input needs Debug set to exactly "1" and a DebugSAPConcurIn path; the file
            // then replaces the HTTP call entirely.
            if (ConfigurationManager.AppSettings["Debug"] != null && ConfigurationManager.AppSettings["Debug"] == "1" && ConfigurationManager.AppSettings["DebugSAPConcurIn"] != null)
            {
                //Read the file in
                var tasksJson = File.ReadAllText(ConfigurationManager.AppSettings["DebugSAPConcurIn"]);
                var tasks = JsonConvert.DeserializeObject<List<SAPConcurTask>>(tasksJson);

                return tasks;
            }

            // A new client is made on each call and authenticates with the process's default
            // credentials.
            var httpClient = new HttpClient(new HttpClientHandler { UseDefaultCredentials = true });

            httpClient.BaseAddress = new Uri(_requestsUrl);

            httpClient.DefaultRequestHeaders.Clear();

            // An empty relative URI means the GET goes to the base URL itself.
            var task = new HttpRequestMessage(HttpMethod.Get, "");

            var postTask = httpClient.SendAsync(task);
            var response = postTask.Result;
            response.EnsureSuccessStatusCode();
            var tasksJsonPost = response.Content.ReadAsStringAsync().Result;

            // With Debug "1" and DebugSAPConcurOut set, the raw response is saved in the same JSON
            // list form that the debug input path reads.
            if (ConfigurationManager.AppSettings["Debug"] != null && ConfigurationManager.AppSettings["Debug"] == "1" && ConfigurationManager.AppSettings["DebugSAPConcurOut"] != null)
                File.WriteAllText(ConfigurationManager.AppSettings["DebugSAPConcurOut"], tasksJsonPost);

            //Deserialize the json into a list.
            var tasksDone = JsonConvert.DeserializeObject<List<SAPConcurTask>>(tasksJsonPost);

            return tasksDone;
        }
    }
}
