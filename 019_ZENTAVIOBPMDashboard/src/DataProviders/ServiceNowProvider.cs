/*
 * Reads approvals, requests and incidents from a ServiceNow table API and turns them into
 * dashboard tasks and requests across all users. Each of the two overrides builds a
 * ServiceNowClient from config settings and maps people to dashboard users by email through
 * UserProv. It drops every item whose person has no matching user. Detail links come from URL
 * templates in config, each formatted with the record's ServiceNow id.
 */
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using ZENTAVIO.BPM.Dashboard.Clients;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public class ServiceNowProvider : BaseDBProvider
    {
        public ServiceNowProvider(ProviderCache cache, UserProvider userProvider, CfgDataProviderElement config)
            : base(cache, userProvider, config)
        {
        }

        public static string GetApprovalsUrl(CfgDataProviderElement config)
        {
            return config.Settings["SNOW_APPROVALS_URL"].Value;
        }

        public static string GetRequestsUrl(CfgDataProviderElement config, string categoryName)
        {
            // Returns null for any category other than request or incident, so callers must handle
            // a missing URL.
            if (categoryName == ServiceNowRequest.CategoryName)
            {
                return config.Settings["SNOW_REQUESTS_URL"].Value;
            }

            if (categoryName == ServiceNowIncident.CategoryName)
            {
                return config.Settings["SNOW_INCIDENTS_URL"].Value;
            }

            return null;
        }

        protected override IList<ZENTAVIOTask> GetAllTasksFromDB()
        {
            // A null result from the client is treated as no approvals.
            IList<ServiceNowApproval> approvals = CreateServiceNowClient().ListApprovals() ?? new List<ServiceNowApproval>();
            IList<ZENTAVIOTask> tasks = approvals
                .Where(e => !string.IsNullOrEmpty(e.TaskNumber))
                .Select(approval =>
                {
                    // A failure while mapping one approval yields null for that item, which the
                    // later AssignedToId filter removes, so one bad record does not stop the rest.
                    try
                    {
                        ZENTAVIOTask task = base.CreateTask();
                        ZentavioUserDto user = UserProv.GetUserByEmail(approval.ApproverEmail);
                        task.Initiator = approval.ApproverName;
                        task.RequestedFor = approval.RequestedFor.TruncateTextWithEllipsis(50); 
                        task.RequestID = approval.TaskNumber;
                        task.RequestName = ServiceNowApproval.CategoryName;
                        task.Summary = approval.ShortDescription ?? string.Empty;
                        task.Link = GetApprovalUrl(Cnfg, approval.ApprovalSnowId);
                        task.TaskName = "Approval";
                        // When the approver's email matches no user, AssignedToId stays unset and
                        // the task is filtered out below.
                        if (user != null)
                        {
                            task.AssignedToId = user.UserId;
                            task.AssignedTo = user.FullName;
                        }

                        task.IsGroupTask = false;

                        return task;
                    }
                    catch
                    {
                        // ignored
                    }

                    return null;
                })
                .Where(e => e?.AssignedToId != null)
                .OrderByDescending(e => e.RequestID)
                .ToList();

            Logger.WriteLog($"[{nameof(ServiceNowProvider)}] - all users - Tasks: {tasks.Count}", Logger.LogLevel.Info);

            return tasks;
        }

        protected override IList<ZENTAVIORequest> GetAllRequestsFromDB()
        {
            List<ZENTAVIORequest> requests = new List<ZENTAVIORequest>();
            // One client is reused for both the request and the incident calls.
            ServiceNowClient client = CreateServiceNowClient();

            IList<ServiceNowRequest> snowRequests = client.ListRequests() ?? new List<ServiceNowRequest>();

            // Requests whose approver is their own opener, or whose id equals the approver id, are
            // gathered here and excluded below. These are treated as approval records rather than
            // real requests.
            var approvalsRequests = snowRequests.Where(r => r.OpenedBySnowId == r.ApproverSnowId || r.RequestSnowId == r.ApproverSnowId)
                .Select(r => r.RequestSnowId)
                .ToList();

            var realServiceNowRequests = snowRequests.Where(r => !approvalsRequests.Contains(r.RequestSnowId)).ToList();

            foreach (var snowRequest in realServiceNowRequests)
            {
                try
                {
                    // Each request may produce up to two entries: one for the opener and, if
                    // different, one for the requested-for person. Each entry carries that person
                    // as initiator.
                    AddIfNotExists(requests, CreateSnowRequest(UserProv.GetUserByEmail(snowRequest.OpenedByEmail), snowRequest));

                    if (snowRequest.OpenedBySnowId != snowRequest.RequestedForSnowId)
                    {
                        AddIfNotExists(requests, CreateSnowRequest(UserProv.GetUserByEmail(snowRequest.RequestedForEmail), snowRequest));
                    }
                }
                catch
                {
                    // An exception for any single request makes the whole method return null
                    // instead of skipping that request.
                    return null;
                }
            }

            IList<ServiceNowIncident> incidents = client.ListIncidents() ?? new List<ServiceNowIncident>();

            foreach (ServiceNowIncident incident in incidents)
            {
                try
                {
                    // Incidents follow the same pattern: one entry for the caller and another for
                    // the affected user when they differ.
                    AddIfNotExists(requests, CreateSnowRequest(UserProv.GetUserByEmail(incident.CallerEmail), incident));

                    if (incident.CallerSnowId != incident.AffectedUserSnowId)
                    {
                        AddIfNotExists(requests, CreateSnowRequest(UserProv.GetUserByEmail(incident.AffectedUserEmail), incident));
                    }
                }
                catch
                {
                    return null;
                }
            }

            // Entries whose person had no matching dashboard user have a null InitiatorId and are
            // dropped here.
            IList<ZENTAVIORequest> snowRequestsOrdered = requests.Where(e => e?.InitiatorId != null).OrderByDescending(e => e.RequestID).ToList();

            Logger.WriteLog($"[{nameof(ServiceNowProvider)}] - all users - Requests/Incidents: {snowRequestsOrdered.Count}", Logger.LogLevel.Info);

            return snowRequestsOrdered;
        }

        /// <summary>
        /// Deduplicates on the combination of Link, RequestID and InitiatorId. The same record for
        /// two different people is kept twice, but a repeat for the same person is skipped.
        /// </summary>
        private void AddIfNotExists(List<ZENTAVIORequest> requests, ZENTAVIORequest request)
        {
            if(requests.Any(e => e.Link == request.Link && e.RequestID == request.RequestID && e.InitiatorId == request.InitiatorId))
            {
                return;
            }

            requests.Add(request);
        }

        private ZENTAVIORequest CreateSnowRequest(ZentavioUserDto initiator, ServiceNowRequest request)
        {
            return CreateSnowRequest(initiator, request.RequestedFor, request.RequestNumber, ServiceNowRequest.CategoryName,
                request.ShortDescription, request.RequestSnowId, GetRequestUrl);
        }

        private ZENTAVIORequest CreateSnowRequest(ZentavioUserDto initiator, ServiceNowIncident incident)
        {
            return CreateSnowRequest(initiator, incident.AffectedUser, incident.IncidentNumber, ServiceNowIncident.CategoryName,
                incident.ShortDescription, incident.IncidentSnowId, GetIncidentUrl);
        }

        /// <summary>
        /// Shared builder for requests and incidents. getLinkFunc picks which config URL template
        /// formats linkSnowId. Initiator fields stay unset when the user is null, which lets the
        /// caller filter the entry out later.
        /// </summary>
        private ZENTAVIORequest CreateSnowRequest(ZentavioUserDto initiator, string requestedFor, string requestId, string requestName, string summary, 
            string linkSnowId, Func<CfgDataProviderElement, string, string> getLinkFunc)
        {
            ZENTAVIORequest request = CreateRequest();
            if (initiator != null)
            {
                request.Initiator = initiator.FullName;
                request.InitiatorId = initiator.UserId;
            }
            request.RequestedFor = requestedFor;
            request.RequestID = requestId;
            request.RequestName = requestName;
            request.Summary = summary ?? string.Empty;
            request.Link = getLinkFunc(Cnfg, linkSnowId);
            request.Closed = false;

            return request;
        }

        private ServiceNowClient CreateServiceNowClient()
        {
            // Table API URL and credentials are read from config on every call, and a new client
            // is returned each time.
            return new ServiceNowClient(Cnfg.Settings["SNOW_TABLE_API_URL"].Value, Cnfg.Settings["SNOW_TABLE_API_USER"].Value,
                Cnfg.Settings["SNOW_TABLE_API_PWD"].Value);
        }

        public static string Id = "SNOW";

        private static string GetApprovalUrl(CfgDataProviderElement config, string serviceNowId)
        {
            // The configured template is a format string whose {0} receives the ServiceNow record
            // id.
            return string.Format(config.Settings["SNOW_APPROVAL_DETAILS_URL"].Value, serviceNowId);
        }

        private static string GetRequestUrl(CfgDataProviderElement config, string serviceNowId)
        {
            return string.Format(config.Settings["SNOW_REQUEST_DETAILS_URL"].Value, serviceNowId);
        }

        private static string GetIncidentUrl(CfgDataProviderElement config, string serviceNowId)
        {
            return string.Format(config.Settings["SNOW_INCIDENT_DETAILS_URL"].Value, serviceNowId);
        }
    }
}
