/*
 * Builds the all-users task list for this provider from assignments returned by a gateway API,
 * resolving each assignee's email to a dashboard user. Assignments that fail to map or whose
 * assignee is unknown are dropped, and the provider offers no requests.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Linq;
using ZENTAVIO.BPM.Dashboard.DataAccess;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;
using ZENTAVIO.BPM.Dashboard.Clients;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public class PsCmaProvider : BaseDBProvider
    {
        public static string Id = "CMA";

        public PsCmaProvider(ProviderCache cache, UserProvider userProv, CfgDataProviderElement cnfg) : base(cache, userProv, cnfg)
        {
        }

        public static string GetFusionTaskUrl(CfgDataProviderElement config)
        {
            return config.Settings["FUSION_TASK_URL"].Value;
        }

        protected override IList<ZENTAVIOTask> GetAllTasksFromDB()
        {
            string fusionGatewayUrl = Cnfg.Settings["FUSIONGATEWAY_API_URL"].Value;

            List<FusionUserTaskAssignment> fusionTasks = new FusionGatewayClient(fusionGatewayUrl).ListTaskAssignments();
            // The filter below drops nulls from failed mapping and tasks whose assignee email
            // matched no user, since AssignedToId is set here only on a match.
            List<ZENTAVIOTask> zentavioTasks = fusionTasks.Select(ta =>
            {
                try
                {
                    ZENTAVIOTask t = CreateTask();
                    ZentavioUserDto fromUser = UserProv.GetUserByEmail(ta.Assignee);
                    t.Initiator = ta.FromUser;
                    t.RequestedFor = ta.FromUser.TruncateTextWithEllipsis(50);
                    t.RequestID = ta.TaskNumber;
                    t.RequestName = ta.TaskType;
                    // Every occurrence of both phrases is removed case-sensitively before
                    // trimming, so "Approval of Invoice 42" becomes "Invoice 42".
                    t.Summary = ta.Title.Replace("Approval of", string.Empty).Replace("Approve", string.Empty).Trim();
                    // All tasks share the one configured FUSION_TASK_URL rather than a per-task
                    // link.
                    t.Link = PsCmaProvider.GetFusionTaskUrl(Cnfg);
                    t.TaskName = ta.TaskType;
                    
                    //fusion does not return us the ID of the assigned user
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
                    // Any exception while mapping, such as a null title, turns this assignment
                    // into null so one bad entry does not abort the whole list.
                    return null;
                }
            }).Where(t => t != null && t.AssignedToId != null).ToList();

            Logger.WriteLog(string.Format("[{0}] - all users - Tasks: {1}", nameof(PsCmaProvider), zentavioTasks.Count), Logger.LogLevel.Info);
            return zentavioTasks;
        }

        protected override IList<ZENTAVIORequest> GetAllRequestsFromDB()
        {
            return new List<ZENTAVIORequest>();
        }
    }
}
