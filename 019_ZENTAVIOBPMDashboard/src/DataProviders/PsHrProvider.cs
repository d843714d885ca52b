/*
 * Reads HR requests from an Oracle database through a typed table adapter and turns the same rows
 * into two views: approver tasks and employee requests. Both loaders run the same query on a fresh
 * connection built from the configured named connection string, resolve employee and approver IDs
 * to dashboard users, and fall back to values stored in the row when no user matches. Requests
 * leave out rows in the Feedback task group, while tasks keep every row.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.OracleClient;
using System.Linq;
using ZENTAVIO.BPM.Dashboard.DataAccess;
using ZENTAVIO.BPM.Dashboard.Model;
using ZENTAVIO.BPM.Dashboard.Util;
using ZENTAVIO.BPM.Dashboard.DataAccess.PsHrDSTableAdapters;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    public class PsHrProvider : BaseDBProvider
    {
        public const string Id = "HR";

        public PsHrProvider(ProviderCache cache, UserProvider userProv, CfgDataProviderElement cnfg) : base(cache, userProv, cnfg)
        {
        }

        protected string ConnectionString
        {
            get
            {
                // connectionName names an entry in the application's connectionStrings section,
                // and the actual string is taken from there.
                return ConfigurationManager.ConnectionStrings[Cnfg.Settings["connectionName"].Value].ConnectionString;
            }
        }

        protected override IList<ZENTAVIOTask> GetAllTasksFromDB()
        {
            List<ZENTAVIOTask> returnValue = new List<ZENTAVIOTask>();

            using (RequestsTA requestsTA = new RequestsTA())
            {
                requestsTA.Connection = GetConnection();
                PsHrDS.RequestsDataTable data = requestsTA.GetData();
                foreach (PsHrDS.RequestsRow row in data)
                {
                    ZENTAVIOTask task = CreateTask();
                    // When the lookup fails the raw employee ID is shown as Initiator and
                    // RequestedFor.
                    task.Initiator = GetFullnameByEmplId(row.EMPLID);
                    task.RequestedFor = task.Initiator;
                    task.RequestID = PsHrProvider.FormatPSID(row.VARIABLE_NUM1);
                    task.RequestName = row.REQUEST_REASON_TXT;
                    // The period is rendered as two day.month.year dates joined by " - ".
                    task.Summary = string.Format("{0:dd.MM.yyyy} - {1:dd.MM.yyyy}", row.FROM_DATE, row.TO_DATE);
                    task.Status = row.TASKGROUP;
                    // Tasks link to URL_2, whereas requests built from the same row link to URL_1.
                    task.Link = row.URL_2;
                    task.TaskName = row.TASKGROUP;
                    ZentavioUserDto approver = UserProv.GetUserByEmplId(row.APPROVER_ID);
                    if (approver != null)
                    {
                        task.AssignedToId = approver.UserId;
                        task.AssignedTo = approver.FullName;
                    }
                    else
                    {
                        // An unmatched approver gets an empty rather than null AssignedToId, and
                        // the approver name stored in the row is displayed.
                        task.AssignedToId = "";
                        task.AssignedTo = row.APPROVER_NAME;
                    }
                    task.IsGroupTask = false;
                    returnValue.Add(task);
                }
            }

            Logger.WriteLog(string.Format("[{0}] - all users - Tasks: {1}", nameof(PsHrProvider), returnValue.Count), Logger.LogLevel.Info);
            return returnValue;
        }

        protected override IList<ZENTAVIORequest> GetAllRequestsFromDB()
        {
            List<ZENTAVIORequest> returnValue = new List<ZENTAVIORequest>();

            using (RequestsTA requestsTA = new RequestsTA())
            {
                requestsTA.Connection = GetConnection();
                PsHrDS.RequestsDataTable data = requestsTA.GetData();
                foreach (PsHrDS.RequestsRow row in data)
                {
                    // Exact, case-sensitive match; rows of this task group still appear as tasks.
                    if (row.TASKGROUP == "Feedback")
                        continue;

                    ZENTAVIORequest request = CreateRequest();
                    // Unlike tasks, which fall back to the employee ID, an unmatched request
                    // initiator uses the row's EMPL_NAME.
                    ZentavioUserDto employee = UserProv.GetUserByEmplId(row.EMPLID);
                    if (employee != null)
                    {
                        request.Initiator = employee.FullName;
                        request.InitiatorId = employee.UserId;
                    }
                    else
                    {
                        request.Initiator = row.EMPL_NAME;
                        request.InitiatorId = "";
                    }
                    request.RequestedFor = request.Initiator;
                    request.RequestID = PsHrProvider.FormatPSID(row.VARIABLE_NUM1);
                    request.RequestName = row.REQUEST_REASON_TXT;
                    request.Summary = string.Format("{0:dd.MM.yyyy} - {1:dd.MM.yyyy}", row.FROM_DATE, row.TO_DATE);
                    request.Status = row.TASKGROUP;
                    request.Link = row.URL_1;
                    returnValue.Add(request);
                }
            }

            Logger.WriteLog(string.Format("[{0}] - all users - Requests: {1}", nameof(PsHrProvider), returnValue.Count), Logger.LogLevel.Info);
            return returnValue;
        }

        protected OracleConnection GetConnection()
        {
            // Each call returns a new, unopened connection built from ConnectionString.
            return new OracleConnection(ConnectionString);
        }

        protected static string FormatPSID(decimal id)
        {
            // Pads to at least ten digits, e.g. 12345 becomes "0000012345"; longer numbers print
            // in full and any fraction is rounded to a whole number.
            return id.ToString("0000000000");
        }

        protected string GetFullnameByEmplId(string emplId)
        {
            ZentavioUserDto user = UserProv.GetUserByEmplId(emplId);
            return (user != null) ? user.FullName : emplId;
        }
    }
}
