/*
 * Loads a user's workflow tasks from a remote task service through AlfrescoClient and turns them
 * into dashboard task objects. The result is cached per user and row limit. GetTasks checks the
 * cache first unless a refresh is asked for. On a miss it calls the client, builds each task
 * through the base CreateTask, stores the list and logs the count. The request, search and name
 * queries all return empty lists, so this provider only supplies tasks. Connection and link
 * settings are read once, in the constructor, from the provider's configuration element.
 */
using Zentavio.Common.Client;
using ZENTAVIO.BPM.Dashboard.Clients;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public class AlfrescoProvider : BaseProvider
    {
        /// <summary>
        /// Prefix of the cache key; GetTasksFromCache and AddTasksToCache both add the row limit
        /// and the user to it.
        /// </summary>
        private const string CACHE_KEY_TASKS = "ALF_TASKS";
        private AlfrescoClient _alfrescoClient;
        private string _approvalUrl;

        public AlfrescoProvider(ProviderCache cache, UserProvider userProv, CfgDataProviderElement cnfg) : base(cache, userProv, cnfg)
        {
            // Every key must be present in the provider's settings, because reading .Value on a
            // missing entry throws during construction.
            _alfrescoClient = new AlfrescoClient(
                cnfg.Settings["ALFRESCO_TOKEN_URL"].Value,
                cnfg.Settings["ALFRESCO_EXCHANGE_URL"].Value,
                cnfg.Settings["ALFRESCO_TASK_URL"].Value,
                cnfg.Settings["ALFRESCO_USER"].Value,
                cnfg.Settings["ALFRESCO_PASSWORD"].Value
            );
            // Prefix of each task link; the task id is appended to it as is, with no separator
            // added.
            _approvalUrl = cnfg.Settings["ALFRESCO_APPROVAL_URL"].Value;
        }

        public static string Id = "ALF";

        /// <summary>
        /// Static so the URL can be read from configuration without building a provider; it reads a
        /// different settings key than the constructor does.
        /// </summary>
        public static string GetApprovalsUrl(CfgDataProviderElement config)
        {
            return config.Settings["ALFRESCO_APPROVALS_URL"].Value;
        }

        protected DBUser CurrentUser
        {
            get;
            set;
        }

        /// <summary>
        /// With refresh true the cache read is skipped, but the fresh list is still written back,
        /// so it replaces the cached entry for later calls.
        /// </summary>
        public override IList<ZENTAVIOTask> GetTasks(DBUser user, int maxRows, bool refresh)
        {
            IList<ZENTAVIOTask> tasks = null;

            if (!refresh)
                tasks = GetTasksFromCache(user, maxRows);

            if (tasks == null)
            {
                // The remote service is queried with the user id without its domain, and maxRows
                // is passed on as the limit.
                var apiTasks = _alfrescoClient.GetTasksForUser(user.UserIdNoDomain, maxRows);

                tasks = new List<ZENTAVIOTask>();
                foreach (var apiTask in apiTasks)
                {
                    var task = CreateTask();

                    // With no assignee both operands are null, so the name becomes a single space
                    // " " and not null.
                    task.AssignedTo = apiTask.Assignee?.FirstName + " " + apiTask.Assignee?.LastName;
                    // Stays null when the task has no assignee.
                    task.AssignedToId = apiTask.Assignee?.Id.ToString();
                    task.CurrentOwner = apiTask.Assignee?.FirstName + " " + apiTask.Assignee?.LastName;
                    task.InitiatedDate = apiTask.Created;
                    task.Initiator = apiTask.ProcessInstanceStartUserId;
                    task.IsGroupTask = false;
                    task.Link = _approvalUrl + apiTask.Id;
                    task.RequestedFor = "";
                    task.RequestID = apiTask.Id;
                    task.RequestName = apiTask.ProcessDefinitionName;

                    // The name is split on '-': "Approve - Invoice 12" gives TaskName "Approve"
                    // and Summary "Invoice 12", and "A-B-C" gives Summary "B-C". A name with no
                    // dash becomes TaskName as a whole and leaves Summary to the process
                    // definition name.
                    var parts = apiTask.Name?.Split('-');
                    task.Summary = parts?.Length > 1
                        ? string.Join("-", parts.Skip(1)).Trim()
                        : apiTask.ProcessDefinitionName ?? apiTask.Name ?? "";

                    task.Status = "";
                    // A missing due date becomes DateTime.MinValue, so the field is never null.
                    task.TaskDueDate = apiTask.DueDate ?? DateTime.MinValue;
                    // If Name is null, parts is null and the task name falls back to the process
                    // definition name, then to "".
                    task.TaskName = parts?.FirstOrDefault()?.Trim() ?? apiTask.Name ?? apiTask.ProcessDefinitionName ?? "";

                    tasks.Add(task);
                }

                // The list is stored even when it is empty, so an empty result is served from the
                // cache on later non-refresh calls.
                AddTasksToCache(user, maxRows, tasks);

                Logger.WriteLog($@"[{nameof(AlfrescoProvider)}] - {user.UserId} - Tasks: {tasks.Count}", Logger.LogLevel.Info);
            }

            return tasks;
        }

        public override IList<ZENTAVIORequest> GetOpenRequests(DBUser user, int maxRows)
        {
            return new List<ZENTAVIORequest>();
        }

        public override IList<ZENTAVIORequest> GetAllRequests(DBUser user, int maxRows)
        {
            return new List<ZENTAVIORequest>();
        }
        public override IList<ZENTAVIORequest> SearchRequests(DashboardSearchRequest dashboardSearchRequest, int maxRows)
        {
            return new List<ZENTAVIORequest>();
        }

        public override void CacheData()
        {
        }

        public override IList<string> GetRequestNames(DBUser user)
        {
            return new List<string>();
        }

        public string GetDelegationUrl(DBUser user)
        {
            return string.Empty;
        }

        private IList<ZENTAVIOTask> GetTasksFromCache(DBUser user, int maxRows)
        {
            // Built by string concatenation of the prefix, maxRows and the user's string form, so
            // each row limit gets its own entry for the same user.
            var cacheKey = CACHE_KEY_TASKS + maxRows + user;
            var tasks = Cache.GetFromCache<IList<ZENTAVIOTask>>(cacheKey);

            if (tasks == null)
            {
                return null;
            }
            return tasks;
        }

        protected void AddTasksToCache(DBUser user, int maxRows, IList<ZENTAVIOTask> tasks)
        {
            var cacheKey = CACHE_KEY_TASKS + maxRows + user;

            Cache.AddTaskToCache(cacheKey, tasks);
        }
    }
}
