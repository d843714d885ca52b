/*
 * Builds the all-users task list for this provider from access reviews returned by a client
 * authenticated with a configured client ID and key. Each review is assigned to the user found by
 * its first certifier's employee ID, and its phase becomes the status, request name and task name.
 * Reviews without a matching certifier, or that fail to map, are dropped. The static getters
 * expose the token, API and approval URLs from the same settings, and no requests are offered.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZENTAVIO.BPM.Dashboard.DataAccess;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;
using ZENTAVIO.BPM.Dashboard.Clients;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public class SailPointProvider : BaseDBProvider
    {
        public static string Id = "SPT";

        public SailPointProvider(ProviderCache cache, UserProvider userProv, CfgDataProviderElement cnfg) : base(cache, userProv, cnfg)
        {
        }

        public static string GetSailPointTokenUrl(CfgDataProviderElement config)
        {
            return config.Settings["SPT_TOKEN_URL"].Value;
        }

        public static string GetSailPointApiUrl(CfgDataProviderElement config)
        {
            return config.Settings["SPT_API_URL"].Value;
        }

        public static string GetApprovalsUrl(CfgDataProviderElement config)
        {
            return config.Settings["SPT_APPROVAL_URL"].Value;
        }

        protected override IList<ZENTAVIOTask> GetAllTasksFromDB()
        {
            string sPT_BASE_URL = Cnfg.Settings["SPT_BASE_URL"].Value;
            string clientId = Cnfg.Settings["SPT_CLIENTID"].Value;
            string clientKey = Cnfg.Settings["SPT_CLIENTKEY"].Value;
            
            List<SailPointAccessReview> tasks = new SailPointClient(sPT_BASE_URL, clientId, clientKey).ListReviews();

            CultureInfo provider = CultureInfo.InvariantCulture;
            string format = "ddd MMM dd HH:mm:ss yyyy";

            List<ZENTAVIOTask> zentavioTasks = tasks.Select(ta =>
            {
                try
                {
                    ZENTAVIOTask t = CreateTask();
                    // Only the exact phase "End" is relabelled "Overdue"; every other phase is
                    // shown as given.
                    t.Status = ta.phase == "End" ? "Overdue" : ta.phase;
                    // Only the first certifier counts; an empty certifiers list makes First throw,
                    // which the catch turns into a dropped task.
                    ZentavioUserDto fromUser = UserProv.GetUserByEmplId(ta.certifiers.First());
                    // No request number is taken from the review, so RequestID stays empty.
                    t.RequestID = "";
                    t.RequestName = t.Status;
                    t.Summary = ta.name;
                    t.Link = ta.webUrl;
                    t.TaskName = t.Status;
                    if (fromUser != null)
                    {
                        t.AssignedToId = fromUser.UserId;
                        t.AssignedTo = fromUser.FullName;
                    }
                    t.IsGroupTask = false;
                    return t;
                }
                catch
                {
                    return null;
                }
            }).Where(t => t != null && t.AssignedToId != null).ToList();

            Logger.WriteLog(string.Format("[{0}] - all users - Tasks: {1}", nameof(SailPointProvider), zentavioTasks.Count), Logger.LogLevel.Info);
            return zentavioTasks;
        }

        protected override IList<ZENTAVIORequest> GetAllRequestsFromDB()
        {
            return new List<ZENTAVIORequest>();
        }
    }
}
