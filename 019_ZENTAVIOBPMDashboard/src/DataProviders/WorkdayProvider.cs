/*
 * Supplies dashboard tasks from Workday for a user. The constructor reads endpoint, credential and
 * approval-link settings and builds one WorkdayClient from them. GetTasks resolves the dashboard
 * user to an employee ID through UserProvider, maps that ID to a Workday user ID via a mapping
 * table that is cached, then returns tasks from the cache or fetches them and converts each into a
 * ZENTAVIOTask. The request, search and name methods return empty results.
 */
using System.Collections.Generic;
using System.Configuration;
using ZENTAVIO.BPM.Dashboard.Clients;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;
using Newtonsoft.Json;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public class WorkdayProvider: BaseProvider
    {
        /// <summary>
        /// Prefix of the per-user task cache keys; the row limit and the user's string form are
        /// appended to it.
        /// </summary>
        private const string CACHE_KEY_TASKS = "WKD_TASKS";
        private const string CACHE_KEY_USER_MAPPINGS = "WKD_USER_MAPPINGS";
        private WorkdayClient _workdayClient;
        /// <summary>
        /// Employee-ID to Workday-user-ID table, filled on the first GetTasks call and then reused
        /// for the life of this instance.
        /// </summary>
        private Dictionary<string, string> _cachedUserMappings;
        private UserProvider _userProvider;
        private string _approvalUrl;

        public WorkdayProvider(ProviderCache cache, UserProvider userProv, CfgDataProviderElement cnfg) :base(cache, userProv, cnfg)
        {

            var userMappingsUrl = cnfg.Settings["WORKDAY_USERMAPPING_URL"].Value;
            var tasksUrl = cnfg.Settings["WORKDAY_TASK_URL"].Value;
            var tokenUrl = cnfg.Settings["WORKDAY_TOKEN_URL"].Value;
            var clientId = cnfg.Settings["WORKDAY_CLIENT_ID"].Value;
            var clientScrt = cnfg.Settings["WORKDAY_CLIENT_SECRET"].Value;
            var refreshToken = cnfg.Settings["WORKDAY_REFRESH_TOKEN"].Value;

            _workdayClient = new WorkdayClient(userMappingsUrl, tasksUrl, tokenUrl, clientId, clientScrt, refreshToken);

            _userProvider = userProv;

            _approvalUrl = cnfg.Settings["WORKDAY_APPROVAL_URL"].Value;

        }

        /// <summary>
        /// Reads WORKDAY_APPROVALS_URL, a different key from the WORKDAY_APPROVAL_URL used for task
        /// links.
        /// </summary>
        public static string GetApprovalsUrl(CfgDataProviderElement config)
        {
            return config.Settings["WORKDAY_APPROVALS_URL"].Value;
        }

		public static string Id = "WKD";


		private bool IsDebugWorkdayEnabled() {

			string appSetting = ConfigurationManager.AppSettings["DebugWorkday"];
            // Only the exact value "1" enables the extra mapping logs below.
            return appSetting == "1";
		}

		public override IList<ZENTAVIOTask> GetTasks(DBUser user, int maxRows, bool refresh)
        {
            // The mapping table is loaded lazily: the instance field first, then the shared cache,
            // and only then the Workday client, whose result is stored back in the cache.
            if(_cachedUserMappings == null)
            {
                _cachedUserMappings = GetUserMappingsFromCache();
                if (_cachedUserMappings == null)
                {
                    _cachedUserMappings = _workdayClient.GetUserMappings();
                    AddUserMappingsToCache(_cachedUserMappings);
                }
            }
    
            Logger.WriteLog("[WorkdayProvider] - UserId: " + user.UserId, Logger.LogLevel.Info);

			var cisUser = _userProvider.GetUserByUserId(user.UserId);
            var workdayUserId = "";
            if (cisUser != null) {
				if (IsDebugWorkdayEnabled()) Logger.WriteLog("[WorkdayProvider] - " + user.UserId + " - EmployeeID " + cisUser.EmployeeId, Logger.LogLevel.Warning);

				// Keys are employee IDs from the user record; an absent key gives null, which the
				// check below treats as "no mapping".
				workdayUserId = _cachedUserMappings.ContainsKey(cisUser.EmployeeId) ? _cachedUserMappings[cisUser.EmployeeId] : null;

				if (IsDebugWorkdayEnabled()) Logger.WriteLog("[WorkdayProvider] - " + user.UserId + " - Mapped workdayId " + workdayUserId, Logger.LogLevel.Warning);
            }
            else {
                Logger.WriteLog("[WorkdayProvider] - " + user.UserId + " - No user found for UserId: " + user.UserId, Logger.LogLevel.Warning);
            }

            // Users with no mapping get an empty list at once; nothing is written to the cache and
            // Workday is not called for tasks.
            if (string.IsNullOrEmpty(workdayUserId))
            {   
                Logger.WriteLog("[WorkdayProvider] - " + user.UserId + " - No mapping found for user", Logger.LogLevel.Warning);
                return new List<ZENTAVIOTask>();
            }

            IList<ZENTAVIOTask> tasks = null;
            // refresh skips the cache read only; the fetched tasks below are still written back to
            // the cache.
            if (!refresh) tasks = GetTasksFromCache(user, maxRows);
            if (tasks == null)
            {
                // maxRows is passed to the client, so the row limit is applied by the Workday call
                // rather than here.
                var workdayTasks = _workdayClient.GetTasksForUser(workdayUserId, maxRows);

                tasks = new List<ZENTAVIOTask>();
                foreach (var workdayTask in workdayTasks)
                {
                    var task = CreateTask();
                    task.TaskName    = workdayTask.OverallBusinessProcess;
                    task.InitiatedDate = workdayTask.CreatedMoment;
                    task.Summary     = workdayTask.BusinessProcessEvent;
                    task.IsGroupTask = false;
                    // Every task links to the same configured approval URL, and the request fields
                    // carry fixed values because Workday tasks have no request details.
                    task.Link        = _approvalUrl;
                    task.RequestedFor = "";
                    task.RequestID = "";
                    task.RequestName = "Workday";
                    task.Status = "";

                    tasks.Add(task);
                }

                AddTasksToCache(user, maxRows, tasks);

                Logger.WriteLog($"[{nameof(WorkdayProvider)}] - {user.UserId} - Tasks: {tasks.Count}", Logger.LogLevel.Info);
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

        /// <summary>
        /// Nothing is preloaded; tasks and mappings are cached only on demand in GetTasks.
        /// </summary>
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

        private Dictionary<string, string> GetUserMappingsFromCache()
        {
            return Cache.GetFromCache<Dictionary<string, string>>(CACHE_KEY_USER_MAPPINGS);
        }

        private void AddUserMappingsToCache(Dictionary<string, string> userMappings)
        {
            // The mappings go through the same AddTaskToCache call as task lists.
            Cache.AddTaskToCache(CACHE_KEY_USER_MAPPINGS, userMappings);
        }

        private IList<ZENTAVIOTask> GetTasksFromCache(DBUser user, int maxRows)
        {
            // The key joins prefix, row limit and user, e.g. maxRows 10 gives "WKD_TASKS10"
            // followed by user.ToString(), so different row limits are cached separately; a null
            // user adds nothing.
            var cacheKey = CACHE_KEY_TASKS + maxRows + user?.ToString();
            var ret = Cache.GetFromCache<IList<ZENTAVIOTask>>(cacheKey);
            if (ret == null)
            {
                return null;
            }
            return ret;
        }

        protected void AddTasksToCache(DBUser user, int maxRows, IList<ZENTAVIOTask> tasks)
        {
            var cacheKey = CACHE_KEY_TASKS + maxRows + user?.ToString();
            // Uses the same key scheme as GetTasksFromCache so a later read with the same user and
            // maxRows finds this list.
            Cache.AddTaskToCache(cacheKey, tasks);
        }
    }
}
