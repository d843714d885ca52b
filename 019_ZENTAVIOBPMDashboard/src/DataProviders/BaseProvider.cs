/*
 * Common base for the dashboard data providers. It keeps the cache, the user provider and the
 * configuration element, and copies the provider id and display name from the configuration at
 * construction. Subclasses implement the task and request queries and CacheData. CreateTask and
 * CreateRequest stamp each new item with a fresh Guid and the provider's id and description.
 */
using ZENTAVIO.BPM.Dashboard.Model;
using System;
using System.Collections.Generic;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public abstract class BaseProvider
    {
        /// <summary>
        /// SearchRequests in BaseDBProvider matches on these values; All turns off the open/closed
        /// filter.
        /// </summary>
        public enum ReqState { Open = 0, Closed = 1, All = 2 };

        public string ProviderID { get; protected set; }
        public string ProviderDescr { get; protected set; }

        protected UserProvider UserProv { get; }

        protected ProviderCache Cache { get; }

        protected CfgDataProviderElement Cnfg { get; }


        public BaseProvider(ProviderCache cache, UserProvider userProv, CfgDataProviderElement cnfg)
        {
            Cache = cache;
            UserProv = userProv;
            ProviderID = cnfg.Id;
            ProviderDescr = cnfg.DisplayName;
            Cnfg = cnfg;
        }

        public abstract IList<ZENTAVIOTask> GetTasks(DBUser user, int maxRows, bool refresh);

        public abstract IList<ZENTAVIORequest> GetOpenRequests(DBUser user, int maxRows);

        public abstract IList<ZENTAVIORequest> GetAllRequests(DBUser user, int maxRows);

        public abstract IList<ZENTAVIORequest> SearchRequests(DashboardSearchRequest dashboardSearchRequest, int maxRows);

        /// <summary>
        /// Passes refresh as false, so providers that cache return cached data when they have it.
        /// </summary>
        public IList<ZENTAVIOTask> GetTasks(DBUser user, int maxRows)
        {
            return GetTasks(user, maxRows, false);
        }


        public abstract void CacheData();

        public abstract IList<string> GetRequestNames(DBUser user);

        /// <summary>
        /// Subclasses should build tasks here so that every item gets a unique InternalID and the
        /// provider labels.
        /// </summary>
        protected ZENTAVIOTask CreateTask()
        {
            var task = new ZENTAVIOTask();
            SetDefaults(task);

            return task;
        }

        protected ZENTAVIORequest CreateRequest()
        {
            var req = new ZENTAVIORequest();

            SetDefaults(req);

            return req;
        }


        private void SetDefaults(BISBPMItem item)
        {
            // A new Guid is made for each call, so two items built from the same source record
            // still have different ids.
            item.InternalID = Guid.NewGuid();
            item.ProviderID = this.ProviderID;
            item.ProviderDescr = this.ProviderDescr;
        }

        /// <summary>
        /// Subclasses can override this to report support for extended-property search; the base
        /// answers false.
        /// </summary>
        internal virtual bool CanSearchExtendedProperties
        {
            get
            {
                return false;
            }
        }

    }
}
