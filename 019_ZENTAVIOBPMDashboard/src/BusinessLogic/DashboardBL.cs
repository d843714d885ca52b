/*
 * Builds data-provider objects from configuration, then runs command objects against them to
 * gather tasks and requests or to warm caches. Each public operation creates a command and hands
 * it to LoopProviders, which runs it against every active provider in array order, and then reads
 * the results collected in the command's own fields. Provider failures and command warnings are
 * added to _exceptions, which is never cleared here, so messages build up over every call made on
 * the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENTAVIO.BPM.Dashboard.DataProviders;
using ZENTAVIO.BPM.Dashboard.Model;
using System.Diagnostics;
using ZENTAVIO.BPM.Dashboard.Util;

namespace ZENTAVIO.BPM.Dashboard.BusinessLogic {
    public class DashboardBL {
        /// <summary>
        /// Limit handed to each provider separately, so with three providers the merged task list
        /// can reach 1500 rows.
        /// </summary>
        const int MAX_ROW_TASKS = 500;

        List<string> _exceptions;  // exceptions that should be shown, happened during get tasks
        private BaseProvider[] _providers;      // loop through all activated data providers
        protected BaseProvider[] Providers {
            get { return _providers; }
            set { _providers = value; }
        }

        protected TotalAgilityProvider TAProvider {
            get;
            set;
        }
       
        /// <summary>
        /// List of all available/possible providers (configured in config sections)
        /// </summary>
        public static CfgDataProviderCollection AvailableProviders{
            get { return Config.ProviderSettings.Providers; }
        }

        /// <summary>
        /// A null name list activates every configured provider.
        /// </summary>
        public DashboardBL(IDashboardCache cache)
            : this(cache, null) {
        }

        /// <summary>
        /// Initialize and activate data providers.
        /// </summary>
        /// <param name="providers">list of provider names to activate or NULL to load all available (default).</param>
        public DashboardBL(IDashboardCache cache, String[] providers) {
            ProviderCache provCache = new ProviderCache(cache, Config.ProviderSettings.cacheSettings);
            UserProvider usrPro = new UserProvider(cache);

            _exceptions = new List<string>();

            // The array is sized from the requested names, or from the configured count when none
            // are given.
            int maxProviders = 0;
            if (providers == null) maxProviders = AvailableProviders.Count;
            else maxProviders = providers.Length;
           
            // Sized from the requested names; slots left unused by names that match no configured
            // provider (or by repeated names) are trimmed after the loop.
            Providers = new BaseProvider[maxProviders];

            int i = 0;
            for (int p = 0; p < AvailableProviders.Count; p++) {
                // When names are given, the "TA" provider is always instantiated, even if it was
                // not requested, so that TAProvider is set.
                if ((providers != null && AvailableProviders[p].Id == "TA") ||
                        (providers == null || providers.Contains(AvailableProviders[p].Id))) {

                    // The configured Type string must resolve through Type.GetType, and that class
                    // needs a constructor taking (ProviderCache, UserProvider, config entry).
                    BaseProvider prov = (BaseProvider)Activator.CreateInstance(Type.GetType(AvailableProviders[p].Type), provCache, usrPro, AvailableProviders[p]);
                    if (AvailableProviders[p].Id == "TA")
                        TAProvider = (TotalAgilityProvider)prov;

                    // Only requested providers join the loop. With names {"A"} and configured A,
                    // TA, B, TA is created for TAProvider but Providers holds only A.
                    if (providers == null || providers.Contains(AvailableProviders[p].Id))
                        Providers[i++] = prov;
                }
            }
            // Example: names {"X","X"} with one configured X gives i=1, so the two-slot array is
            // cut to one and no null entry is left for LoopProviders.
            if (i < Providers.Length) Providers = Providers.Take(i).ToArray();
        }

        public IList<ExtendedTask> GetTasks(DBUser user) {
            return GetTasks(user, false);
        }

        /// <summary>
        /// Do NOT overwrite the GetTask-method (because TaskProviders are different like ProcessInstanceProviders and ApplicationProviders)
        /// </summary>
        public IList<ExtendedTask> GetTasks(DBUser user, bool refresh) {
            GetTasksCommand cmd = new GetTasksCommand(user, refresh);
            LoopProviders(cmd, "GetTasks");

            // Tasks keep provider order, then each provider's own order, and each is wrapped by
            // ExtendedTask.Create.
            return cmd.tasks.Select(x => ExtendedTask.Create(x)).ToList();
        }


        public IList<ZENTAVIORequest> GetOpenRequests(DBUser user) {
            // Config.REQUESTS_MAX_RESULTS caps the rows taken from each provider, not the combined
            // total.
            var cmd = new GetOpenRequestsCommand(user, Config.REQUESTS_MAX_RESULTS);
            LoopProviders(cmd, "GetOpenRequests");

            return cmd.requests;
        }
        public void CacheData() {
            var cmd = new CacheDataCommand();
            LoopProviders(cmd, "CacheData");
        }

        public IList<String> Exceptions {
            get { return _exceptions; }
        }

        /// <summary>
        /// Runs one command against every provider in turn. A throwing provider is logged and
        /// recorded, and the loop moves on, so the others still contribute.
        /// </summary>
        protected void LoopProviders(Command cmnd, string methodName) {
            DateTime dt = DateTime.Now;

            Logger.WriteLog("Get from providers: " + methodName, Logger.LogLevel.Debug);
            foreach (BaseProvider prov in Providers) {
                Logger.WriteLog("  -provider: " + prov.ProviderID, Logger.LogLevel.Debug);
                DateTime pdt = DateTime.Now;

                try {
                    // do command
                    cmnd.Execute(prov);
                    //a command can add an error message. These are shown on the dashboard
                    if (cmnd.exception != "") _exceptions.Add(prov.ProviderDescr + ": " + cmnd.exception);

                } catch (Exception e) {
                    Logger.WriteLog("Getting data from provider failed: " + prov.ProviderID, Logger.LogLevel.Warning);
                    Logger.WriteLog(e.ToString(), Logger.LogLevel.Warning);

                    _exceptions.Add(String.Format("Error: Retrieving data from {0} failed. ({1})",
                        prov.ProviderDescr, e.Message));
                }

                Logger.WriteLog(String.Format("   Done {0}ms", (DateTime.Now - pdt).TotalMilliseconds),
                    Logger.LogLevel.Debug);
            }
            Logger.WriteLog(String.Format("Done {0}ms", (DateTime.Now - dt)), Logger.LogLevel.Debug);
        }

        #region private classes

        /// <summary>
        /// An empty exception string means there is no message to show; subclasses set it inside
        /// Execute.
        /// </summary>
        protected abstract class Command {
            public string exception = "";
            protected DBUser _user;
            public abstract void Execute(BaseProvider prov);
        }

        protected class GetTasksCommand : Command {
            private bool _refresh;
            public List<ZENTAVIOTask> tasks = new List<ZENTAVIOTask>();

            public GetTasksCommand(DBUser user, bool refresh) {
                _user = user;
                _refresh = refresh;
            }

            public override void Execute(BaseProvider prov) {
                // AddRange runs only after the provider returns, so a provider that throws adds no
                // tasks.
                tasks.AddRange(prov.GetTasks(_user, MAX_ROW_TASKS, _refresh));
            }
        }

        /// <summary>
        /// Holds the shared row cap and the result list that both request commands fill.
        /// </summary>
        protected class GetRequestsBaseCommand : Command {
            protected int _maxRows;
            public List<ZENTAVIORequest> requests = new List<ZENTAVIORequest>();

            public GetRequestsBaseCommand(DBUser user, int maxRows) {
                _user = user;
                _maxRows = maxRows;
            }

            public override void Execute(BaseProvider prov) {
                // GetOpenRequestsCommand and GetAllRequestsCommand a implemented in their own classes.
            }
        }
        protected class GetAllRequestsCommand : GetRequestsBaseCommand {
            public GetAllRequestsCommand(DBUser user, int maxRows) : base(user, maxRows) { }

            public override void Execute(BaseProvider prov) {
                IList<ZENTAVIORequest> reqs = prov.GetAllRequests(_user, _maxRows);
                requests.AddRange(reqs);
                // Reaching the cap counts as overflow: with _maxRows 100, a provider returning
                // exactly 100 rows produces "More than 100 results found."
                if (reqs.Count >= _maxRows) exception = string.Format("More than {0} results found.", _maxRows);
                else exception = "";
            }
        }

        protected class GetOpenRequestsCommand : GetRequestsBaseCommand {

            public GetOpenRequestsCommand(DBUser user, int maxRows) : base(user, maxRows) { }

            /// <summary>
            /// Works like GetAllRequestsCommand but asks each provider only for open requests.
            /// </summary>
            public override void Execute(BaseProvider prov) {
                IList<ZENTAVIORequest> reqs = prov.GetOpenRequests(_user, _maxRows);
                requests.AddRange(reqs);
                if (reqs.Count >= _maxRows) exception = string.Format("More than {0} results found.", _maxRows);
                else exception = "";
            }
        }
        protected class CacheDataCommand : Command {
            public override void Execute(BaseProvider prov) {
                // Each provider fills its own cache; nothing is collected into the command.
                prov.CacheData();
            }
        }
        #endregion
    }
}
