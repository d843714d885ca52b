/*
 * Gets a user's pending tasks and requests from a WCF request-search service and maps them into
 * dashboard tasks and requests. Results are cached per provider, user and row limit. Tasks are
 * wrapped with their cache time, so they can expire by age independently of the cache's own
 * lifetime. Request results are grouped by request number, so one request raised for several
 * people shows as a single row. Searches run inside an operation context that adds the current
 * user's id as an HTTP header.
 */
using System.ServiceModel;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;

using System;

using System.Collections.Generic; 
using System.Linq; 
using System.Globalization;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public class TotalAgilityProvider : BaseProvider
    {
        private const string CACHE_KEY_TASKS = "TA_TASKS";

        internal override bool CanSearchExtendedProperties => true;
        /// <summary>
        /// Lazily created service client, reused for every call made through this provider
        /// instance.
        /// </summary>
        private RequestSearchService.RequestSearchServiceClient _searchService;

        /// <summary>
        /// Wraps a cached value with the time it was stored, so GetTasksFromCache can reject it
        /// once it is older than Cache.CacheTimeTasks seconds.
        /// </summary>
        protected class TAChacheItem<T>
        {
            public TAChacheItem(T item)
            {
                CacheTime = DateTime.Now;
                Item = item;
            }

            public T Item { get; private set; }
            public DateTime CacheTime { get; private set; }
        }

        private RequestSearchService.RequestSearchServiceClient RequestSearchService =>
            _searchService ?? (_searchService = new RequestSearchService.RequestSearchServiceClient());

        protected DBUser CurrentUser { get; set; }
        /// <summary>
        /// Parsed from config on each access; Convert.ToInt32 throws when the setting is not
        /// numeric.
        /// </summary>
        protected int CacheTasksAdvanced => Convert.ToInt32(Cnfg.Settings["CACHE_TASKS_ADVANCED"].Value);

        public TotalAgilityProvider(ProviderCache cache, UserProvider userProv, CfgDataProviderElement cnfg) : base(cache, userProv, cnfg) { }

        public override IList<ZENTAVIOTask> GetTasks(DBUser user, int maxRows, bool refresh)
        {
            IList<ZENTAVIOTask> tasks = null;

            // A refresh skips the cache read, but the fresh result is still written back to the
            // cache below.
            if (!refresh) tasks = GetTasksFromCache(user, maxRows);

            if (tasks == null)
            {
                tasks = RequestSearchService.PendingTasksForUser(user.UserIdNoDomain, maxRows).ToList()
                .Select(CreateNewDravotraTask).ToList();

                AddTasksToCache(user, maxRows, tasks);
                Logger.WriteLog($"[{nameof(TotalAgilityProvider)}] - {user.UserId} - Tasks: {tasks.Count}", Logger.LogLevel.Info);
            }

            return tasks;
        }

        public override IList<ZENTAVIORequest> GetOpenRequests(DBUser user, int maxRows)
        {
            try
            {
                string cacheKey = $"{ProviderID}REQUESTS{maxRows}{user}";
                IList<ZENTAVIORequest> requests = Cache.GetFromCache<IList<ZENTAVIORequest>>(cacheKey);
                Logger.WriteLog($"GetOpenRequests: key={cacheKey}", Logger.LogLevel.Info);
                if (requests == null)
                {
                    // The domain-free user id is sent as the requester filter.
                    RequestSearchService.TicketResult[] ticketResults = RequestSearchService.SearchTickets(new RequestSearchService.SearchParameters { RequestedByUserId = user.UserIdNoDomain }, maxRows);
                    // Only active tickets are kept. Tickets sharing a RequestID collapse into one
                    // request through CreateGroupedRequest.
                    requests = ticketResults.Where(t => t.Active).Select(CreateNewDravotraRequest).GroupBy(g => g.RequestID).Select(CreateGroupedRequest).ToList();
                
                    Cache.AddRequestToCache(cacheKey, requests);
                }

                Logger.WriteLog($"[{nameof(TotalAgilityProvider)}] - {user.UserId} - Requests: {requests?.Count}", Logger.LogLevel.Info);
                return requests;
            }
            catch (Exception ex)
            {
                Logger.WriteLog($"GetOpenRequests: {ex}", Logger.LogLevel.Error);
                throw;
            }
        }

        public override IList<ZENTAVIORequest> GetAllRequests(DBUser user, int maxRows)
        {
            // The cache key differs from GetOpenRequests by "ALL", so open and all results are
            // cached separately for the same user and maxRows.
            string cacheKey = $"{ProviderID}ALLREQUESTS{maxRows}{user}";
            IList<ZENTAVIORequest> requests = Cache.GetFromCache<IList<ZENTAVIORequest>>(cacheKey);

            if (requests != null)
            {
                return requests;
            }

            // Empty filter strings and null dates leave the search unrestricted apart from the
            // user and ReqState.All.
            requests = SearchRequests(new DashboardSearchRequest(user, ReqState.All, user.UserId, "", "", "", "", "", null, null, null), maxRows);
            
            Cache.AddRequestToCache(cacheKey, requests);
            Logger.WriteLog($"[{nameof(TotalAgilityProvider)}] - all users - Requests: {requests.Count}", Logger.LogLevel.Info);
            return requests;
        }

        public override IList<ZENTAVIORequest> SearchRequests(DashboardSearchRequest dashboardSearchRequest, int maxRows)
        {
            try
            {
                var T = new List<ZENTAVIORequest>();
                // CurrentUser is stored on the instance and supplies the UserName header below.
                CurrentUser = dashboardSearchRequest.User;

                // The scope binds OperationContext.Current to this channel. The header must be
                // set, and the call made, inside this scope for it to go out with the request.
                using (new OperationContextScope(RequestSearchService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[
                        System.ServiceModel.Channels.HttpRequestMessageProperty.Name] =
                        new System.ServiceModel.Channels.HttpRequestMessageProperty
                        {
                            Headers = { { "UserName", CurrentUser.UserId } }
                        };

                    List<ZENTAVIORequest> generalSearch = RequestSearchService.SearchTickets(new RequestSearchService.SearchParameters
                        {
                            FromDate = dashboardSearchRequest.DtStart,
                            ToDate = dashboardSearchRequest.DtEnd,
                            RequestName = dashboardSearchRequest.RequestName,
                            RequestNumber = dashboardSearchRequest.RequestNr,
                            RequestedFor = dashboardSearchRequest.RequestedFor,
                            RequestedByUserId = dashboardSearchRequest.RequestorDomainUserName.Split('\\').Last(),
                            WorkedOnByUserId = dashboardSearchRequest.WorkedOnByDomainUserName.Split('\\').Last(),
                            IsActive = (dashboardSearchRequest.State == ReqState.All) ? (bool?)null
                                : (dashboardSearchRequest.State == ReqState.Open),
                            ExtendedSearch = dashboardSearchRequest.ExtendedSearch
                        }, maxRows)
                        .Select(CreateNewDravotraRequest)
                        .GroupBy(g => g.RequestID)
                        .Select(CreateGroupedRequest).ToList();

                    // T starts empty, so the result is the grouped search results after Union's
                    // default-equality duplicate removal.
                    T = T.Where(r => !string.IsNullOrEmpty(r.RequestID)).Union(generalSearch)
                        .ToList();

                    return T;
                }
            }
            catch (Exception e)
            {
                Logger.WriteLog(e.Message, Logger.LogLevel.Error);
                throw;
            }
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

        private ZENTAVIORequest CreateNewDravotraRequest(RequestSearchService.TicketResult ticket)
        {
            var request = CreateRequest() as ZENTAVIORequest;
            // Missing created dates fall back to now. Missing due and closed dates fall back to
            // DateTime.MinValue.
            request.InternalID = NastyGuid(ticket.Id.ToString(CultureInfo.InvariantCulture));
            request.RequestID = ticket.RequestNumber;
            request.InitiatedDate = ticket.CreatedDate ?? DateTime.Now;
            request.RequestName = FormatNewDravotraRequestName(ticket.Title);
            request.Summary = ticket.Summary;
            request.Link = ticket.Link;
            request.Status = ticket.Status;
            request.RequiredDate = ticket.DueDate ?? DateTime.MinValue;
            request.InitiatorId = ticket.InitiatorUsername;
            request.Closed = !ticket.Active;
            request.ClosedDate = ticket.ClosedDate ?? DateTime.MinValue;
            request.Initiator = ticket.Initiator;
            request.RequestedFor = ticket.RequestedFor.TruncateTextWithEllipsis(50);

            return request;
        }

        /// <summary>
        /// Embeds a numeric id in the last group of a Guid. For example, "42" becomes
        /// 00000000-0000-0000-0000-000000000042. An id longer than 12 characters, or one with a
        /// minus sign, makes Guid.Parse throw.
        /// </summary>
        private Guid NastyGuid(string id)
        {
            return Guid.Parse("00000000-0000-0000-0000-" + id.PadLeft(12, '0'));
        }

        /// <summary>
        /// Keeps the first request of the group. If the group holds more than one, RequestedFor is
        /// replaced by a count; three rows give "3 people".
        /// </summary>
        private ZENTAVIORequest CreateGroupedRequest(IGrouping<string, ZENTAVIORequest> requestGroup)
        {
            ZENTAVIORequest result = requestGroup.First();
            int countDistinctRequests = requestGroup.Count();
            if (countDistinctRequests > 1)
            {
                result.RequestedFor = $"{countDistinctRequests} people";
            }

            return result;
        }

        private ZENTAVIOTask CreateNewDravotraTask(RequestSearchService.TaskResult task)
        {
            var zentavioTask = CreateTask() as ZENTAVIOTask;
            zentavioTask.InternalID = NastyGuid(task.Id.ToString(CultureInfo.InvariantCulture));
            zentavioTask.AssignedTo = task.AssignedTo;
            zentavioTask.CurrentOwner = task.CurrentOwner;
            zentavioTask.InitiatedDate = task.InitiatedDate;
            zentavioTask.RequestID = task.RequestNumber;
            zentavioTask.TaskName = task.TaskName;
            // The task's due date fills both TaskDueDate and RequiredDate, with DateTime.MinValue
            // when it is absent.
            zentavioTask.TaskDueDate = task.TaskDueDate.HasValue ? task.TaskDueDate.Value 
                                    : DateTime.MinValue;
            zentavioTask.RequestedFor = task.RequestedFor.TruncateTextWithEllipsis(50);
            zentavioTask.RequiredDate = task.TaskDueDate.HasValue ? task.TaskDueDate.Value 
                                    : DateTime.MinValue;
            zentavioTask.Summary = task.Summary;
            zentavioTask.RequestName = FormatNewDravotraRequestName(task.RequestName);
            zentavioTask.Link = task.Link;
            zentavioTask.Status = task.Status;
            zentavioTask.Initiator = task.Initiator;
            zentavioTask.IsGroupTask = task.IsGroupTask;
            return zentavioTask;
        }

        /// <summary>
        /// Case-insensitive substring match. "new contractor" is checked first, so a name
        /// containing both phrases maps to "New Contractor". A null name throws on ToLower.
        /// </summary>
        private string FormatNewDravotraRequestName(string name)
        {
            if (name.ToLower().Contains("new contractor"))
            {
                return "New Contractor";
            }

            if (name.ToLower().Contains("new staff"))
            {
                return "New Starter";
            }

            return name;
        }

        private IList<ZENTAVIOTask> GetTasksFromCache(DBUser user, int maxRows)
        {
            // The key concatenates the task prefix, maxRows and the user's string form;
            // AddTasksToCache must build the identical key.
            string key = CACHE_KEY_TASKS + maxRows + user;
            TAChacheItem<IList<ZENTAVIOTask>> cachedTasks = Cache.GetFromCache<TAChacheItem<IList<ZENTAVIOTask>>>(key);

            // Entries are treated as missing once older than Cache.CacheTimeTasks seconds, even if
            // the cache still holds them.
            if (cachedTasks == null || (DateTime.Now - cachedTasks.CacheTime).TotalSeconds > Cache.CacheTimeTasks)
            {
                return null;
            }

            return cachedTasks.Item;
        }

        protected void AddTasksToCache(DBUser user, int maxRows, IList<ZENTAVIOTask> tasks)
        {
            string key = CACHE_KEY_TASKS + maxRows + user;

            // Stores the tasks wrapped with the current time and passes the CACHE_TASKS_ADVANCED
            // setting to the cache.
            Cache.AddToCache(key, new TAChacheItem<IList<ZENTAVIOTask>>(tasks), CacheTasksAdvanced);
        }
    }
}
