/*
 * Reads open approvals, requests and incidents from ServiceNow table endpoints with HTTP basic
 * authentication through RestSharp. Each list method builds a GET with an encoded query and a
 * field list and runs it through CallServiceNow. It then unwraps the Result list from the typed
 * response wrapper and, when DebugServiceNow is "1", writes that list as JSON into the results
 * directory. Transport failures throw out of the list methods, since nothing here catches them.
 */
using Zentavio.Common.Client;
using Zentavio.Common.Security.Cryptography;
using ZENTAVIO.BPM.Dashboard.Model;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Deserializers;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Http;

namespace ZENTAVIO.BPM.Dashboard.Clients
{
    public class ServiceNowClient : RestServiceClient
    {
        /// <summary>
        /// Configured once in the constructor with the credentials and JSON handler, then shared by
        /// every request.
        /// </summary>
        private readonly RestClient _client;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceNowClient" /> class.
        /// </summary>
        /// <param name="baseUrl">The base URL.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="encryptedPassword">The encrypted password.</param>
        public ServiceNowClient(string baseUrl, string userName, string encryptedPassword)
            : base(baseUrl) {

            // An empty encrypted password gives a null password; any other value is decrypted with
            // Encrypter before it is handed to the authenticator.
            _client = new RestClient(baseUrl)
            {
                Authenticator = new HttpBasicAuthenticator(userName,
                string.IsNullOrEmpty(encryptedPassword) ? null : Encrypter.Decrypt(encryptedPassword))
            };
            // Responses with content type application/json are deserialized by
            // CustomRestSharpJsonDeserializer rather than by RestSharp's default.
            _client.AddHandler("application/json", new CustomRestSharpJsonDeserializer());


            // This sets the protocol on ServicePointManager for the whole process, not just for
            // this client.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
        }

        private bool IsDebugServiceNowEnabled()
        {
            string? debugEnabled = ConfigurationManager.AppSettings["DebugServiceNow"];
            // Only the exact string "1" enables the debug dump.
            return debugEnabled == "1";
        }

        private string? GetDebugServiceNowResultsDirectory()
        {
            // Directory that receives one JSON file per list method when debugging is on; an empty
            // or missing value skips the write.
            return ConfigurationManager.AppSettings["DebugServiceNowResults"];
        }

        /// <summary>
        /// Lists this instance.
        /// </summary>
        /// <returns></returns>
        public List<ServiceNowApproval> ListApprovals()
        {
            // The encoded query keeps rows whose approver_state is requested, and sysparm_fields
            // limits each row to the listed columns.
            var request = new RestRequest(
                "u_infobankapprovals?sysparm_query=approver_state=requested&sysparm_fields=tsk_number,tsk_short_description,reqfor_name,au_email,approver_sys_id,au_name",
                Method.GET);

            // Null when the call produced no deserialized data; null is then returned, and the
            // debug file holds the text null.
            var tasksDone = CallServiceNow<ServiceNowApprovalResponse>(request)?.Result;

            if (IsDebugServiceNowEnabled())
            {
                string? resultsDirectory = GetDebugServiceNowResultsDirectory();
                if (!string.IsNullOrEmpty(resultsDirectory))
                {
                    // Serializes the unwrapped list rather than the raw response body, so the file
                    // overwrites the previous run's copy each call.
                    File.WriteAllText(Path.Combine(resultsDirectory, "ListApprovals_Response.txt"), JsonConvert.SerializeObject(tasksDone));
                }
            }

            return tasksDone;
        }

        /// <summary>
        /// Lists this instance.
        /// </summary>
        /// <returns></returns>
        public List<ServiceNowRequest> ListRequests()
        {
            // ^OR joins the two conditions, so rows with ri_state 1 or 2 are returned.
            var request = new RestRequest(
                "u_infobankrequests?sysparm_query=ri_state=1^ORri_state=2&sysparm_fields=ri_number,ri_sys_id,reqfor_name,ri_short_description,openedby_email,reqfor_email,au_sys_id,openedby_sys_id,reqfor_sys_id",
                Method.GET);

            // Same unwrapping as ListApprovals; a missing Result gives null to the caller.
            var tasksDone = CallServiceNow<ServiceNowRequestResponse>(request)?.Result;

            if (IsDebugServiceNowEnabled())
            {
                string? resultsDirectory = GetDebugServiceNowResultsDirectory();
                if (!string.IsNullOrEmpty(resultsDirectory))
                {
                    File.WriteAllText(Path.Combine(resultsDirectory, "ListRequests_Response.txt"), JsonConvert.SerializeObject(tasksDone));
                }
            }

            return tasksDone;
        }

        /// <summary>
        /// Lists this instance.
        /// </summary>
        /// <returns></returns>
        public List<ServiceNowIncident> ListIncidents()
        {
            // ^ joins the conditions with AND, so incidents whose i_state is 7 or 8 are excluded.
            var request = new RestRequest(
                "u_infobankincidents?sysparm_query=i_state!=7^i_state!=8&sysparm_fields=i_number,i_short_description,au_name,i_sys_id,cu_email,au_email,au_sys_id,cu_sys_id",
                Method.GET);

            var tasksDone = CallServiceNow<ServiceNowIncidentResponse>(request)?.Result;

            if (IsDebugServiceNowEnabled())
            {
                string? resultsDirectory = GetDebugServiceNowResultsDirectory();
                if (!string.IsNullOrEmpty(resultsDirectory))
                {
                    File.WriteAllText(Path.Combine(resultsDirectory, "ListIncidents_Response.txt"), JsonConvert.SerializeObject(tasksDone));
                }
            }

            return tasksDone;
        }

        /// <summary>
        /// Calls the service now.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        private T CallServiceNow<T>(IRestRequest request) where T : class, new()
        {
            // Execute deserializes the body into T using the handler registered for the response's
            // content type.
            var response = _client.Execute<T>(request);

            // ResponseStatus reports the transport outcome, and an HTTP error status still counts
            // as Completed, so that case does not throw here and Data may come back null.
            if (response.ResponseStatus != ResponseStatus.Completed)
            {
                throw new Exception("ServiceNow request failed: " + response.ErrorMessage);
            }

            return response?.Data;
        }
    }
}
