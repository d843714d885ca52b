/*
 * Supplies a dashboard user's interview scoring tasks from a remote service, keeping the full task
 * list of all users in the shared provider cache under one key. GetTasks reads that cache unless a
 * refresh is requested, fetches and re-caches the whole list on a miss, then filters it to the
 * caller's user ID and maps each entry into a dashboard task. The request-related overrides return
 * empty lists and CacheData does nothing, so this provider contributes tasks only.
 */
using ZENTAVIO.BPM.Dashboard.Clients;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public class InterviewScoringProvider : BaseProvider
    {
        public static string Id = "ISC";
        private const string CACHE_KEY_TASKS = "ISC_TASKS";

        private InterviewScoringClient _iscClient;
        private Dictionary<string, string> _cachedUserMappings;
        private UserProvider _userProvider;

        public InterviewScoringProvider(ProviderCache cache, UserProvider userProv, CfgDataProviderElement cnfg) : base(cache, userProv, cnfg)
        {
            _iscClient = new InterviewScoringClient(cnfg.Settings["INTERVIEWSCORING_TASKS_URL"].Value);
            _userProvider = userProv;
        }

        private bool IsDebugIscEnabled()
        {
            string debugisc = ConfigurationManager.AppSettings["DebugIsc"];
            return debugisc == "1";
        }

        public override IList<ZENTAVIOTask> GetTasks(DBUser user, int maxRows, bool refresh)
        {
            IList<ZENTAVIOTask> returnValue = null;

            IList<InterviewScoringClient.IscTask> iscTasks = null;
            // With refresh true the cache is skipped, and the freshly fetched list overwrites the
            // cached entry that then serves every user.
            if (!refresh)
                iscTasks = GetTasksFromCache();
            if (iscTasks == null)
            {
                iscTasks = _iscClient.GetTasks();
                AddTasksToCache(iscTasks);
                // This count is the unfiltered total across users and is logged only when a fetch
                // happened; the later log gives the caller's share, e.g. 40 fetched with 3
                // matching "u1" logs 40, then 3.
                Logger.WriteLog(string.Format("[{0}] - {1} - Tasks: {2}", nameof(InterviewScoringProvider), user.UserId, iscTasks.Count), Logger.LogLevel.Info);
            }

            returnValue = new List<ZENTAVIOTask>();
            // Matching is exact, case-sensitive string equality on the user ID; a user with no
            // entries gets an empty list, not null.
            foreach (InterviewScoringClient.IscTask iscTask in iscTasks.Where(t => t.userId == user.UserId).ToList())
            {
                ZENTAVIOTask task = CreateTask();
                task.TaskName = iscTask.taskName;
                task.Summary = iscTask.summary;
                task.IsGroupTask = false;
                task.Link = iscTask.url;
                task.RequestedFor = "";
                task.RequestID = "";
                task.RequestName = "Interview Scoring";
                task.Status = "";

                returnValue.Add(task);
            }

            Logger.WriteLog(string.Format("[{0}] - {1} - Tasks: {2}", nameof(InterviewScoringProvider), user.UserId, returnValue.Count), Logger.LogLevel.Info);

            return returnValue;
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

        private IList<InterviewScoringClient.IscTask> GetTasksFromCache()
        {
            var key = CACHE_KEY_TASKS;

            // A null result means the entry is absent or expired, which makes GetTasks fetch from
            // the service instead.
            var list = Cache.GetFromCache<IList<InterviewScoringClient.IscTask>>(key);
            if (list == null)
                return null;
            return list;
        }

        protected void AddTasksToCache(IList<InterviewScoringClient.IscTask> tasks)
        {
            var key = CACHE_KEY_TASKS;
            Cache.AddTaskToCache(key, tasks);
        }
    }
}
