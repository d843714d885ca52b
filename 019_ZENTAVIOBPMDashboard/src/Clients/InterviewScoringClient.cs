/*
 * Fetches ISC tasks as JSON, either from a debug file or by a GET on the configured endpoint sent
 * with the process's default Windows credentials, and maps the array onto IscTask objects.
 * GetTasks never throws. Any failure in reading, sending, status checking or parsing is logged,
 * and an empty list comes back. The DebugIsc setting turns on extra logging, the debug input file
 * and a copy of the raw response in the results directory.
 */
using ZENTAVIO.BPM.Dashboard.Util;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using Logger = ZENTAVIO.BPM.Dashboard.Util.Logger;
using System.IO;

namespace ZENTAVIO.BPM.Dashboard.Clients
{
    /// <summary>
    /// Client for retrieving tasks from Interview Scoring Central API
    /// </summary>
    public class InterviewScoringClient
    {
        private readonly string _tasksEndpoint;
        /// <summary>
        /// One HttpClient, built in the constructor, serves every GetTasks call on this instance.
        /// </summary>
        private readonly HttpClient _client;

        /// <summary>
        /// Initializes a new instance of the <see cref="InterviewScoringClient"/> class.
        /// </summary>
        /// <param name="tasksEndpoint">Tasks Endpoint</param>
        public InterviewScoringClient(string tasksEndpoint)
        {
            _tasksEndpoint = tasksEndpoint;

            var handler = new HttpClientHandler
            {
                UseDefaultCredentials = true
            };

            _client = new HttpClient(handler);
        }

        private bool IsDebugISCEnabled()
        {
            string? debugEnabled = ConfigurationManager.AppSettings["DebugIsc"];
            // Only the exact string "1" turns debugging on; a missing key or any other value
            // leaves it off.
            return debugEnabled == "1";
        }

        private string? GetDebugIscResultsDirectory()
        {
            return ConfigurationManager.AppSettings["DebugIscResults"];
        }

        private string? GetDebugIscDataFile()
        {
            return ConfigurationManager.AppSettings["DebugIscData"];
        }

        /// <summary>
        /// Gets tasks for a specific user
        /// </summary>
        /// <returns>List of tasks</returns>
        public List<IscTask> GetTasks()
        {
            var tasks = new List<IscTask>();

            try
            {
                if (IsDebugISCEnabled())
                    Logger.WriteLog($"Starting GetTasks method", Logger.LogLevel.Info);

                string json;

                var debugDataFile = GetDebugIscDataFile();
                // The debug file is read only when debugging is on, a path is set and the file
                // exists; otherwise the live endpoint is called.
                if (IsDebugISCEnabled() && !string.IsNullOrEmpty(debugDataFile) && File.Exists(debugDataFile))
                {
                    Logger.WriteLog($"Loading ISC tasks from debug file: {debugDataFile}", Logger.LogLevel.Info);
                    json = File.ReadAllText(debugDataFile);
                }
                else
                {
                    var request = new HttpRequestMessage(HttpMethod.Get, _tasksEndpoint);

                    if (IsDebugISCEnabled())
                        Logger.WriteLog($"Request URI: {request.RequestUri}", Logger.LogLevel.Info);

                    // Blocks on the async send so the method stays synchronous.
                    var response = _client.SendAsync(request).Result;

                    // The body is read before the status check so that an error response's content
                    // can be logged below.
                    json = response.Content.ReadAsStringAsync().Result;

                    if (!response.IsSuccessStatusCode)
                    {
                        Logger.WriteLog($"GetTasks request failed with status code: {response.StatusCode}", Logger.LogLevel.Error);
                        Logger.WriteLog($"GetTasks request failed with content: {json}", Logger.LogLevel.Error);
                    }

                    // Throws HttpRequestException on a non-success status, which the catch below
                    // turns into an empty result.
                    response.EnsureSuccessStatusCode();

                    if (IsDebugISCEnabled())
                    {
                        string? resultsDirectory = GetDebugIscResultsDirectory();
                        if (!string.IsNullOrEmpty(resultsDirectory))
                        {
                            File.WriteAllText(Path.Combine(resultsDirectory, "GetTasks_Response.txt"), json);
                        }
                    }
                    if (IsDebugISCEnabled())
                        Logger.WriteLog($"GetTasksForUser method completed successfully", Logger.LogLevel.Info);
                }
                // The JSON must be a top-level array; an object or malformed text makes Parse
                // throw, and the method returns the empty list created above.
                tasks = JArray.Parse(json).ToObject<List<IscTask>>();
            }
            catch (Exception ex)
            {
                Logger.WriteLog($"Error in task retrieval: {ex.Message}\nStack Trace: {ex.StackTrace}\nInner Exception: {ex.InnerException?.Message}", Logger.LogLevel.Error);
            }

            return tasks;
        }

        public class IscTask
        {
            /// <summary>
            /// Property names match the JSON field names of each array element.
            /// </summary>
            public string? userId { get; set; }
            public string? url { get; set; }
            public string? taskName { get; set; }
            public string? summary { get; set; }
        }
    }
}
