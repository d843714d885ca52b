/*
 * Base for providers that load all tasks and all requests in one go and answer each user's query
 * by filtering in memory. Both full lists are cached under ProviderID plus "TASKS" or "REQUESTS",
 * so one entry serves every user of a provider. AllTasks and AllRequests load through the abstract
 * DB methods only on a cache miss. CacheData reloads both lists and overwrites the cache no matter
 * what it holds. User ids are compared ignoring case, using the current culture.
 */
using ZENTAVIO.BPM.Dashboard.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public abstract class BaseDBProvider : BaseProvider
    {
        /// <summary>
        /// Subclasses return the complete, unfiltered lists; every filter below runs over them.
        /// </summary>
        protected abstract IList<ZENTAVIOTask> GetAllTasksFromDB();
        protected abstract IList<ZENTAVIORequest> GetAllRequestsFromDB();
        private const string CACHE_KEY_TASKS = "TASKS";
        private const string CACHE_KEY_REQUESTS = "REQUESTS";

        public BaseDBProvider(ProviderCache cache, UserProvider userProv, CfgDataProviderElement cnfg) : base(cache, userProv, cnfg) { }

        /// <summary>
        /// Lazily loaded, shared across users: the first call after expiry or eviction pays for the
        /// DB load and stores the result.
        /// </summary>
        protected IList<ZENTAVIOTask> AllTasks
        {
            get
            {
                var Tasks = Cache.GetFromCache<IList<ZENTAVIOTask>>(ProviderID + CACHE_KEY_TASKS);

                if (Tasks == null)
                {
                    Tasks = GetAllTasksFromDB();

                    Cache.AddTaskToCache(ProviderID + CACHE_KEY_TASKS, Tasks);
                }

                return Tasks;
            }
        }

        protected IList<ZENTAVIORequest> AllRequests
        {
            get
            {
                var ret = Cache.GetFromCache<IList<ZENTAVIORequest>>(ProviderID + CACHE_KEY_REQUESTS);

                if (ret == null)
                {
                    ret = GetAllRequestsFromDB();

                    Cache.AddRequestToCache(ProviderID + CACHE_KEY_REQUESTS, ret);
                }
                return ret;
            }
        }

        public override IList<ZENTAVIOTask> GetTasks(DBUser user, int maxRows, bool refresh)
        {
            // Each cached task needs a non-null AssignedToId, because Equals is called on it.
            var tasks = AllTasks.Where(t => t.AssignedToId.Equals(user.UserId, StringComparison.CurrentCultureIgnoreCase));

            return tasks.ToList();
        }

        public override IList<ZENTAVIORequest> GetOpenRequests(DBUser user, int maxRows)
        {
            var ret = AllRequests.Where(r => r.InitiatorId.Equals(user.UserId, StringComparison.CurrentCultureIgnoreCase) && !r.Closed);

            return ret.ToList();
        }

        public override IList<ZENTAVIORequest> GetAllRequests(DBUser user, int maxRows)
        {
            // Returns open requests plus closed ones whose ClosedDate falls within the last three
            // months of DateTime.Now. For example, a request closed two months ago is kept and one
            // closed four months ago is dropped.
            var ret = AllRequests.Where(r => r.InitiatorId.Equals(user.UserId, StringComparison.CurrentCultureIgnoreCase) && (!r.Closed || r.ClosedDate > DateTime.Now.AddMonths(-3)));

            return ret.ToList();
        }

        public override IList<ZENTAVIORequest> SearchRequests(DashboardSearchRequest dashboardSearchRequest, int maxRows)
        {
            StringComparison cmpOpt = StringComparison.CurrentCultureIgnoreCase;

            // Only one person field is used, taken in this order: requestor domain user name, then
            // worked-on-by domain user name, then worked-on-by name. If all are empty the
            // initiator filter is off.
            var initiatorId = string.Empty;
            if (!string.IsNullOrEmpty(dashboardSearchRequest.RequestorDomainUserName))
            {
                initiatorId = dashboardSearchRequest.RequestorDomainUserName;
            }
            else if (!string.IsNullOrEmpty(dashboardSearchRequest.WorkedOnByDomainUserName))
            {
                initiatorId = dashboardSearchRequest.WorkedOnByDomainUserName;
            }
            else if (!string.IsNullOrEmpty(dashboardSearchRequest.WorkedOnByName))
            {
                initiatorId = dashboardSearchRequest.WorkedOnByName;
            }

            // these request names are potentially for each other since they are come from the same source and are very similar
            var requestNames = new List<string>() { dashboardSearchRequest.RequestName };
            // So a search for "New Staff" matches request names starting with either "New Staff"
            // or "New Starter".
            if (dashboardSearchRequest.RequestName == "New Staff") requestNames.Add("New Starter");
            if (dashboardSearchRequest.RequestName == "New Starter") requestNames.Add("New Staff");

            // StartsWith with an empty string matches everything, so an empty RequestedFor,
            // RequestNr or RequestName acts as no filter. Null values for these throw instead. The
            // date bounds are inclusive, and a null bound is open.
            var requests = AllRequests.Where(r =>
                (string.IsNullOrEmpty(initiatorId) || r.InitiatorId.Equals(initiatorId, cmpOpt)) &&
                (dashboardSearchRequest.State == ReqState.All || (dashboardSearchRequest.State == ReqState.Closed && r.Closed) || (dashboardSearchRequest.State == ReqState.Open && !r.Closed)) &&
                (r.RequestedFor.StartsWith(dashboardSearchRequest.RequestedFor, cmpOpt) && r.RequestID.StartsWith(dashboardSearchRequest.RequestNr, cmpOpt)) &&
                (requestNames.Any(n => r.RequestName.StartsWith(n, cmpOpt))) &&
                (dashboardSearchRequest.DtStart == null || r.InitiatedDate >= dashboardSearchRequest.DtStart) &&
                (dashboardSearchRequest.DtEnd == null || r.InitiatedDate <= dashboardSearchRequest.DtEnd)
                );

            // The row limit is applied only after all filters run.
            return requests.Take(maxRows).ToList();

        }

        /// <summary>
        /// Loads both lists straight from the DB, so it can prime or refresh the cache before any
        /// query needs it.
        /// </summary>
        public override void CacheData()
        {
            var tasks = GetAllTasksFromDB();
            Cache.AddTaskToCache(ProviderID + CACHE_KEY_TASKS, tasks);

            var requests = GetAllRequestsFromDB();
            Cache.AddRequestToCache(ProviderID + CACHE_KEY_REQUESTS, requests);
        }

        public override IList<string> GetRequestNames(DBUser user)
        {
            // Distinct names across all cached requests of every user.
            var names = AllRequests.Select(r => r.RequestName).Distinct();

            return names.ToList();
        }
    }
}
