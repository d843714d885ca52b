/*
 * Pulls data from Workday report endpoints using an OAuth refresh-token grant. GetAuthToken
 * exchanges the client id, secret and refresh token for an access token, caches it in _authToken
 * and sends it as a Bearer header. GetTasksForUser fills the user id into the tasks endpoint and
 * maps each Report_Entry into a WorkdayTask. GetUserMappings turns Report_Entry rows into a
 * PreviousID-to-Employee_ID dictionary. Both public methods can read a local JSON file instead of
 * calling the service, and both log and swallow errors, returning whatever they collected.
 */
using ZENTAVIO.BPM.Dashboard.Util;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Logger = ZENTAVIO.BPM.Dashboard.Util.Logger;

namespace ZENTAVIO.BPM.Dashboard.Clients
{
    public class WorkdayClient
    {
        /// <summary>
        /// Report endpoint queried by GetUserMappings and used as given.
        /// </summary>
        private readonly string _userMappingEndpoint;
        /// <summary>
        /// Template URL; every %userid% in it is replaced with the user passed to GetTasksForUser.
        /// </summary>
        private readonly string _tasksEndpoint;
        private readonly string _tokenEndpoint;
        private readonly string _clientId;
        private readonly string _clientSecret;
        /// <summary>
        /// Sent with the client id and secret in each token request; this class never replaces it.
        /// </summary>
        private readonly string _refreshToken;
        /// <summary>
        /// Null until the first successful GetAuthToken. After that, the same access token is
        /// reused for every later request on this instance, since nothing here clears or renews it.
        /// </summary>
        private string? _authToken;
        /// <summary>
        /// Shared by token, task and mapping requests; its handler is left at defaults, so no
        /// default credentials are set on it.
        /// </summary>
        private readonly HttpClient _client;

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkdayClient"/> class.
        /// </summary>
        /// <param name="userMappingEndpoint">User Mapping Endpoint</param>
        /// <param name="tasksEndpoint">Tasks Endpoint</param>
        /// <param name="tokenEndpoint">Token Endpoint</param>
        /// <param name="clientId">Client Id</param>
        /// <param name="clientSecret">Client Secret</param>
        /// <param name="refreshToken">Refresh Token</param>
        public WorkdayClient(string userMappingEndpoint, string tasksEndpoint, string tokenEndpoint, string clientId, string clientSecret, string refreshToken)
        {
            _userMappingEndpoint = userMappingEndpoint;
            _tasksEndpoint = tasksEndpoint;
            _tokenEndpoint = tokenEndpoint;
            _clientId = clientId;
            _clientSecret = clientSecret;
            _refreshToken = refreshToken;

            var handler = new HttpClientHandler();
            
            _client = new HttpClient(handler);
        }

        private bool IsDebugWorkdayEnabled()
        {
            string? debugEnabled = ConfigurationManager.AppSettings["DebugWorkday"];
            // Only the exact string "1" counts as enabled.
            return debugEnabled == "1";
        }

        private string? GetDebugWorkdayResultsDirectory()
        {
            return ConfigurationManager.AppSettings["DebugWorkdayResults"];
        }

        /// <summary>
        /// Path of a JSON file that replaces the live tasks call when it exists, whether or not
        /// DebugWorkday is on.
        /// </summary>
        private string? GetDebugWorkdayDataFile()
        {
            return ConfigurationManager.AppSettings["DebugWorkdayData"];
        }

        /// <summary>
        /// Path of a JSON file that replaces the live mappings call when it exists, again
        /// regardless of DebugWorkday.
        /// </summary>
        private string? GetDebugWorkdayMappingsFile()
        {
            return ConfigurationManager.AppSettings["DebugWorkdayMappings"];
        }

        /// <summary>
        /// Gets an authentication token
        /// </summary>
        private void GetAuthToken()
        {
            try
            {
                if (IsDebugWorkdayEnabled())
                    Logger.WriteLog("Starting GetAuthToken method", Logger.LogLevel.Info);

                var request = new HttpRequestMessage(HttpMethod.Post, _tokenEndpoint);
                // Refresh-token grant sent as form fields, with the client secret in the body
                // rather than in a Basic header.
                request.Content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "client_id", _clientId },
                    { "client_secret", _clientSecret },
                    { "refresh_token", _refreshToken },
                    { "grant_type", "refresh_token" }
                });

                // Blocks synchronously on the send, like every request in this class.
                var response = _client.SendAsync(request).Result;
                // A non-success status throws here and is logged by the catch, leaving _authToken
                // as it was.
                response.EnsureSuccessStatusCode();
                var json = response.Content.ReadAsStringAsync().Result;

                if (IsDebugWorkdayEnabled())
                {
                    string? resultsDirectory = GetDebugWorkdayResultsDirectory();
                    if (!string.IsNullOrEmpty(resultsDirectory))
                    {
                        // The saved file holds the full token response, including the access
                        // token.
                        File.WriteAllText(Path.Combine(resultsDirectory, "GetAuthToken_Response.txt"), json);
                    }
                }

                var tokenResponse = JObject.Parse(json);
                // A response without access_token makes the indexer return null, so ToString
                // throws and the catch logs it.
                _authToken = tokenResponse["access_token"].ToString();

                if (IsDebugWorkdayEnabled())
                    Logger.WriteLog("GetAuthToken method completed successfully", Logger.LogLevel.Info);
            }
            catch (Exception ex)
            {
                // Errors are not rethrown; callers learn the outcome only from whether _authToken
                // got set.
                Logger.WriteLog($"Error in token retrieval: {ex.Message}\nStack Trace: {ex.StackTrace}\nInner Exception: {ex.InnerException?.Message}", Logger.LogLevel.Error);
            }
        }

        /// <summary>
        /// Gets tasks for a specific user
        /// </summary>
        /// <param name="user">User</param>
        /// <param name="maxRows">Maximum rows to retrieve</param>
        /// <returns>List of tasks</returns>
        public List<WorkdayTask> GetTasksForUser(string user, int maxRows)
        {
            var tasks = new List<WorkdayTask>();

            try
            {
                if (IsDebugWorkdayEnabled())
                    Logger.WriteLog("Starting GetTasksForUser method", Logger.LogLevel.Info);

                string json;
                
                var debugDataFile = GetDebugWorkdayDataFile();
                // The debug data file takes priority whenever its path is set and the file exists,
                // even with DebugWorkday off, and then no token is requested.
                if (!string.IsNullOrEmpty(debugDataFile) && File.Exists(debugDataFile))
                {
                    json = File.ReadAllText(debugDataFile);
                    // Written at Info level on every call that uses the file, not only when
                    // debugging is on.
                    Logger.WriteLog($"Using debug data file: {debugDataFile}", Logger.LogLevel.Info);
                }
                else
                {
                    // Example: an endpoint ending in ?worker=%userid% with user "u123" becomes
                    // ?worker=u123.
                    var request = new HttpRequestMessage(HttpMethod.Get, _tasksEndpoint.Replace("%userid%", user));

                    if (IsDebugWorkdayEnabled())
                        Logger.WriteLog($"Request URI: {request.RequestUri}", Logger.LogLevel.Info);

                    // The token is fetched lazily on first use. If that fetch failed, _authToken
                    // stays empty, the request carries a Bearer scheme with no token value, and
                    // the service's answer decides the status check below.
                    if (string.IsNullOrEmpty(_authToken))
                    {
                        GetAuthToken();
                    }
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _authToken);

                    var response = _client.SendAsync(request).Result;
                    // A non-success status throws HttpRequestException, which the outer catch logs
                    // before an empty list is returned.
                    response.EnsureSuccessStatusCode();
                    json = response.Content.ReadAsStringAsync().Result;

                    if (IsDebugWorkdayEnabled())
                    {
                        string? resultsDirectory = GetDebugWorkdayResultsDirectory();
                        if (!string.IsNullOrEmpty(resultsDirectory))
                        {
                            File.WriteAllText(Path.Combine(resultsDirectory, "GetTasksForUser_Response.txt"), json);
                        }
                    }
                }
                
                // Logged for both the file path and the HTTP path.
                if (IsDebugWorkdayEnabled())
                    Logger.WriteLog($"GetTasksForUser method completed successfully", Logger.LogLevel.Info);
                
                // The root must be a JSON object holding a Report_Entry array; without it the
                // foreach hits null, and the catch returns the still-empty list.
                var response_jobj = JObject.Parse(json);

                foreach (var entry in response_jobj["Report_Entry"])
                {
                    // Missing fields become empty strings or DateTime.MinValue. A Created_Moment
                    // that DateTime.Parse rejects throws, and the tasks added before it are still
                    // returned.
                    tasks.Add(new WorkdayTask
                    {
                        OverallBusinessProcess = entry.SelectToken("Overall_Business_Process")?.ToString() ?? string.Empty,
                        CreatedMoment = entry.SelectToken("Created_Moment") != null ? DateTime.Parse(entry["Created_Moment"].ToString()) : DateTime.MinValue,
                        BusinessProcessEvent = entry.SelectToken("Business_Process_Event")?.ToString() ?? string.Empty
                    });
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog($"Error in task retrieval: {ex.Message}\nStack Trace: {ex.StackTrace}\nInner Exception: {ex.InnerException?.Message}", Logger.LogLevel.Error);
            }

            return tasks;
        }

        /// <summary>
        /// Gets user mappings
        /// </summary>
        /// <returns>Dictionary of mapped user IDs</returns>
        public Dictionary<string, string> GetUserMappings()
        {
            // Returned unchanged, and so empty, if anything below fails before the final
            // assignment.
            var mappings = new Dictionary<string, string>();

            try
            {
                if (IsDebugWorkdayEnabled())
                    Logger.WriteLog("Starting GetUserMappings method", Logger.LogLevel.Info);

                string json;

                var debugMappingsFile = GetDebugWorkdayMappingsFile();
                // As with tasks, an existing debug mappings file is used regardless of
                // DebugWorkday and skips the token request.
                if (!string.IsNullOrEmpty(debugMappingsFile) && File.Exists(debugMappingsFile))
                {
                    json = File.ReadAllText(debugMappingsFile);
                    Logger.WriteLog($"Using debug mapping file: {debugMappingsFile}", Logger.LogLevel.Info);
                }
                else
                {
                    var request = new HttpRequestMessage(HttpMethod.Get, _userMappingEndpoint);
                        
                    // Pass the authentication parameter here
                    if (string.IsNullOrEmpty(_authToken))
                    {
                        GetAuthToken();
                    }
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _authToken);

                    // Optionally log request headers
                    if (IsDebugWorkdayEnabled())
                    {
                        Logger.WriteLog("Request Headers:", Logger.LogLevel.Info);
                        foreach (var header in request.Headers)
                        {
                            // The Authorization value is masked so the bearer token does not reach
                            // the log.
                            var headerValue = header.Key == "Authorization" ? "***" : string.Join(", ", header.Value);
                            Logger.WriteLog($"{header.Key}: {headerValue}", Logger.LogLevel.Info);
                        }

                        // A GET built without content has no content headers, so this loop only
                        // logs when content is attached.
                        if (request.Content?.Headers != null)
                        {
                            foreach (var header in request.Content.Headers)
                            {
                                Logger.WriteLog($"{header.Key}: {string.Join(", ", header.Value)}", Logger.LogLevel.Info);
                            }
                        }
                    }

                    HttpResponseMessage response;
                    // The inner handlers log and rethrow, and the outer catch then logs the same
                    // failure again and returns an empty dictionary.
                    try
                    {
                        response = _client.SendAsync(request).Result;
                        response.EnsureSuccessStatusCode();
                    }
                    catch (HttpRequestException httpEx)
                    {
                        Logger.WriteLog($"HttpRequestException: {httpEx.Message}\nStack Trace: {httpEx.StackTrace}\nInner Exception: {httpEx.InnerException?.Message}", Logger.LogLevel.Error);
                        throw;
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLog($"Exception: {ex.Message}\nStack Trace: {ex.StackTrace}\nInner Exception: {ex.InnerException?.Message}", Logger.LogLevel.Error);
                        throw;
                    }

                    json = response.Content.ReadAsStringAsync().Result;
                }

                if (IsDebugWorkdayEnabled())
                {
                    string? resultsDirectory = GetDebugWorkdayResultsDirectory();
                    if (!string.IsNullOrEmpty(resultsDirectory))
                    {
                        // Written after either branch, so with a debug mappings file this saves a
                        // copy of that file's contents.
                        File.WriteAllText(Path.Combine(resultsDirectory, "GetUserMappings_Response.txt"), json);
                    }
                    Logger.WriteLog($"GetUserMappings method completed successfully", Logger.LogLevel.Info);
                }

                // Example: rows {PreviousID "A1", Employee_ID "100"}, {PreviousID "A1",
                // Employee_ID "200"} and {Employee_ID "300"} give a dictionary holding only "A1" →
                // "100".
                var response_jobj = JObject.Parse(json);

                // A missing Report_Entry is treated as an error; the throw is caught below, so
                // callers get an empty dictionary instead of an exception.
                if (response_jobj["Report_Entry"] == null)
                {
                    Logger.WriteLog($"Report_Entry is null in the JSON response", Logger.LogLevel.Error);
                    throw new Exception("Report_Entry is null in the JSON response");
                }

                // Entries missing either id are skipped; of entries sharing a PreviousID, the first
                // is kept.
                mappings = response_jobj["Report_Entry"]
                           .Where(m => m["PreviousID"] != null && m["Employee_ID"] != null)
                           .GroupBy(m => m["PreviousID"].ToString())
                           .ToDictionary(g => g.Key, g => g.First()["Employee_ID"].ToString());
            }
            catch (Exception ex)
            {
                Logger.WriteLog($"Error in user mapping retrieval: {ex.Message}\nStack Trace: {ex.StackTrace}\nInner Exception: {ex.InnerException?.Message}", Logger.LogLevel.Error);
            }

            return mappings;
        }

        /// <summary>
        /// Filled only by GetTasksForUser, one instance per Report_Entry row.
        /// </summary>
        public class WorkdayTask
        {
            public string OverallBusinessProcess { get; set; }
            public DateTime CreatedMoment { get; set; }
            public string BusinessProcessEvent { get; set; }
        }
    }
}
