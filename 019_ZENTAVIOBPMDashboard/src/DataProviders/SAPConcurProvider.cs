/*
 * Builds the all-users task list for this provider from tasks returned by an expense and travel
 * API client, resolving each assignee email to a dashboard user. The API task type becomes the
 * status, request name and task name, and tasks that fail to map or have no matching assignee are
 * dropped; no requests are offered. GetTasksUrl picks between two configured approval links by
 * category.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using ZENTAVIO.BPM.Dashboard.DataAccess;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;
using ZENTAVIO.BPM.Dashboard.Clients;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public class SAPConcurProvider : BaseDBProvider
    {
        public static string Id = "SAPC";

        public SAPConcurProvider(ProviderCache cache, UserProvider userProv, CfgDataProviderElement cnfg) : base(cache, userProv, cnfg)
        {
        }

        public static string GetTasksUrl(CfgDataProviderElement config, string categoryName)
        {
            // Case-insensitive substring test, so "Expense Report" picks the expense URL and any
            // category without "expense", such as "Trip Request", gets the travel URL; a null
            // category throws.
            bool isExpenseReport = categoryName.ToLower().Contains("expense");
            if (isExpenseReport)
                return config.Settings["SAP_CONCUR_EXPENSE_APPROVAL_URL"].Value;
            return config.Settings["SAP_CONCUR_TRAVEL_APPROVAL_URL"].Value;
        }
        protected override IList<ZENTAVIOTask> GetAllTasksFromDB()
        {
            string sapConcurApiUrl = Cnfg.Settings["SAP_CONCUR_URL"].Value;

            List<SAPConcurTask> tasks = new SAPConcurClient(sapConcurApiUrl).ListTasks();

            CultureInfo provider = CultureInfo.InvariantCulture;
            string format = "ddd MMM dd HH:mm:ss yyyy";

            List<ZENTAVIOTask> zentavioTasks = tasks.Select(ta =>
            {
                try
                {
                    ZENTAVIOTask t = CreateTask();
                    t.Status = ta.taskType;
                    ZentavioUserDto toUser;
                    // When the Debug app setting is "1", every task goes to one built-in user
                    // instead of an email lookup; otherwise every "test_" fragment is stripped
                    // from the assignee before looking it up.
                    if (ConfigurationManager.AppSettings["Debug"] != null && ConfigurationManager.AppSettings["Debug"] == "1")
                        toUser = new ZentavioUserDto("xx", "jdoe", "Jane Doe", "jane.doe@mail.example", "2348");
                    else
                        toUser = UserProv.GetUserByEmail(ta.assignee.Replace("test_", ""));
                    t.RequestedFor = ta.fromUser;
                    t.RequestID = ta.taskNumber;
                    t.RequestName = t.Status;
                    t.Summary = ta.taskSummary;
                    t.Link = ta.taskLink;
                    t.TaskName = t.Status;
                    t.ProviderID = Id;
                    if (toUser != null)
                    {
                        t.AssignedToId = toUser.UserId;
                        t.AssignedTo = toUser.FullName;
                    }
                    t.IsGroupTask = false;
                    return t;
                }
                catch
                {
                    // A failure anywhere in mapping, for example a null assignee, yields null so
                    // the filter below drops only that task.
                    return null;
                }
            }).Where(t => t != null && t.AssignedToId != null).ToList();

            Logger.WriteLog(string.Format("[{0}] - all users - Tasks: {1}", nameof(SAPConcurProvider), zentavioTasks.Count), Logger.LogLevel.Info);
            return zentavioTasks;
        }

        protected override IList<ZENTAVIORequest> GetAllRequestsFromDB()
        {
            return new List<ZENTAVIORequest>();
        }
    }
}
