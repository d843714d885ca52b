/*
 * Gives a user's view of the workflow platform: pending tasks, details of a single task, job
 * status and job searches, plus request numbers drawn from the ZENTAVIO database. Platform results
 * are mapped onto BISWQActivityData and BISWQJobData, and when work-queue extended fields are
 * present they fill in request name, id, requester and dates. A single PlatformManager is created
 * lazily on first use and reused by later calls until Dispose. The task-listing methods store
 * ResourceId before calling the platform, and the mapping helpers compare each task's resource
 * against that stored value to flag group tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralbevel.Spp;
using Ralbevel.Spp.PlatformManagerData;
using ZENTAVIO.BPM.Common.DataAccess;
using ZENTAVIO.BPM.Common.Util;

namespace ZENTAVIO.BPM.Common.TotalAgility
{
    public class ZENTAVIOWorkqueue : IDisposable
    {
        /// <summary>
        /// Names of the work-queue definition and of its fields used in filters, plus positions of
        /// values in a task's or job's extended-field array. Position 6 has no name here.
        /// </summary>
        public class BISWQDefinition
        {
            public const string WQ_NAME = "WQBISDefault";

            public const string REQUESTED_FOR = "wqfRequestedFor";
            public const string REQUEST_ID = "wqfRequestID";
            public const string REQUEST_NAME = "wqfRequestName";
            public const string INITIATOR_ID = "wqfRequestorID";

            public const int REQUEST_NAME_IDX = 0;
            public const int REQUEST_ID_IDX = 1;
            public const int REQUESTED_FOR_IDX = 2;
            public const int INITIATOR_IDX = 3;
            public const int INITIATED_DATE_IDX = 4;
            public const int REQUIRED_DATE_IDX = 5;
            public const int SUMMARY_IDX = 7;
            public const int INITIATOR_ID_IDX = 8;
            public const int CURRENT_OWNER = 9;
        }

        /// <summary>
        /// Backing field for PlattformMngr; null until first access and again after Dispose.
        /// </summary>
        private PlatformManager _plattformMngr = null;

        protected string ResourceId { get; set; }
        protected string SessionId { get; set; }

        #region Interface zu Plattform

        /// <summary>
        /// Creates the manager on first access, so use after Dispose starts a fresh manager.
        /// </summary>
        protected PlatformManager PlattformMngr
        {
            get
            {
                if (_plattformMngr == null)
                    _plattformMngr = new PlatformManager();
                return _plattformMngr;
            }
        }

        /// <summary>
        /// Neue Request Nr. für Auftrag beziehen. Die RequestNr wird in der ZENTAVIO-DB verwaltet.
        /// </summary>
        /// <param name="requestType">Typ des Requests.</param>
        /// <returns>Requestnummer</returns>
        public string GetNewRequestNr(string requestType)
        {
            if (string.IsNullOrEmpty(requestType))
                throw new Exception("request type is empty");

            using (ZENTAVIOEntities db = new ZENTAVIOEntities())
            {
                // Only the first matching row is used. A type with no row starts at 1, and an
                // existing row is incremented in place before SaveChanges stores it.
                IQueryable<ZENTAVIORequestNumber> query = db.ZENTAVIORequestNumber.Where(req => req.RequestType.Equals(requestType, StringComparison.CurrentCultureIgnoreCase));
                ZENTAVIORequestNumber rcNr = null;
                if (!query.Any())
                {
                    rcNr = db.ZENTAVIORequestNumber.CreateObject();
                    rcNr.RequestType = requestType;
                    rcNr.RequestNumber = 1;
                    db.ZENTAVIORequestNumber.AddObject(rcNr);
                }
                else
                {
                    foreach (ZENTAVIORequestNumber rcNrTmp in query)
                    {
                        rcNrTmp.RequestNumber++;
                        rcNr = rcNrTmp;
                        break;
                    }
                }
                db.SaveChanges();
                // The number is padded to five digits: type "AB" with number 42 gives "AB00042".
                // From 100000 on, all digits appear and the text grows longer.
                return string.Format("{0}{1:00000}", requestType, rcNr.RequestNumber);
            }
        }

        /// <summary>
        /// Liest die ausstehenden Tasks für einen Benutzer aus der Platform aus.
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="resourceId"></param>
        /// <param name="maxRows"></param>
        /// <returns></returns>
        public IList<BISWQActivityData> GetPendingActivities(string sessionId, string resourceId, int maxRows)
        {
            // ResourceId must be stored before mapping, since WQActivityToBISWQActivityData
            // compares it with each task's resource to set IsGroupTask.
            ResourceId = resourceId;
            SessionId = sessionId;

            List<BISWQActivityData> tasks = new List<BISWQActivityData>();

            DateTime dummy = new DateTime();

            System.DateTime start1 = System.DateTime.Now;
            // maxRows limits the rows requested; the call's elapsed milliseconds are logged at
            // debug level.
            ExtendedWorkQueue7 eWorkQueue = PlattformMngr.GetExtendedWorkQueue8(SessionId, maxRows, false, dummy, false, dummy, 255L, "", null, true, 0, 0, "", "", true, false, 0, false, "", 0, false, 0);
            ZENTAVIO.BPM.Common.Util.Logger.WriteLog(string.Format("  GetExtendedWorkQueue: {0}ms", (System.DateTime.Now - start1).TotalMilliseconds), ZENTAVIO.BPM.Common.Util.Logger.LogLevel.Debug);

            if (eWorkQueue.workqActivity6 != null)
            {
                foreach (ExtendedWorkQActivity6 wqActivity in eWorkQueue.workqActivity6)
                {
                    BISWQActivityData task = new BISWQActivityData();
                    WQActivityToBISWQActivityData(wqActivity, task);
                    tasks.Add(task);
                }
            }
            return tasks;
        }

        /// <summary>
        /// Liest die ausstehenden Tasks für einen Benutzer aus der Platform aus.
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        public BISWQActivityData[] SearchPendingActivities(string sessionId, string resourceId)
        {
            // Stores the ids for the mapping step, which marks a task as a group task when its
            // resource differs from ResourceId.
            ResourceId = resourceId;
            SessionId = sessionId;

            List<BISWQActivityData> tasks = new List<BISWQActivityData>();

            DateTime dummy = new DateTime();

            ExtendedActivities wqActivities;
            using (Admin admin = new Admin())
            {
                wqActivities = admin.GetExtendedActivitiesUsingSearchCriteria(SessionId, (short)128, true, ResourceId, 1, 100, false, "", 0, false, "", false, dummy, false, dummy, false, "", "", null, false, 0, 0);
            }

            if (wqActivities.WorkQActivities != null)
            {
                foreach (ExtendedActivity wqActivity in wqActivities.WorkQActivities)
                {
                    BISWQActivityData task = new BISWQActivityData();
                    // Unlike the work-queue mapping, this one leaves Status and RAGStatus unset.
                    ExtendedActivityToBISWQActivityData(wqActivity, task);
                    tasks.Add(task);
                }
            }
            return tasks.ToArray();
        }

        /// <summary>
        /// Liest die detailierten Daten einer Aktivität aus
        /// </summary>
        /// <param name="sessionId">SessionId</param>
        /// <param name="resourceId">Id des Benutzer</param>
        /// <param name="jobId">Auftrag</param>
        /// <param name="nodeId">Aktivität</param>
        /// <param name="sEPC">EmbeddedProcessCount</param>
        /// <returns>null, wenn der Benutzer nicht zugriffsberechtigt ist</returns>
        public BISWQActivityData GetActivityInfo(string sessionId, string resourceId, string jobId, short nodeId, short sEPC)
        {
            // Looks the activity up in four places and returns the first hit: the user's work
            // queue of up to 500 rows, the job's status-0 activities, the job's status-1
            // activities, and finally the completed entries of the process history. When nothing
            // matches, an empty BISWQActivityData comes back.
            IList<BISWQActivityData> tasks = GetPendingActivities(sessionId, resourceId, (int)500);
            // 1. try to find activity in work queue
            BISWQActivityData dataList = tasks.FirstOrDefault(a => a.JobId == jobId && a.NodeId == nodeId && a.EPC == sEPC);
            if (dataList != null)
                return dataList;

            // 2. If not in work queue, access own work queue or group work queue
            ActivitiesForStatus3[] activityForStatuses = PlattformMngr.GetActivitiesInJobWithStatus3(sessionId, jobId, 0);
            if (activityForStatuses != null)
            {
                // Present in the job but not in the user's queue, so only node, name and a "No
                // access." status are returned.
                ActivitiesForStatus3 afs = activityForStatuses.FirstOrDefault(a => a.JobId == jobId && a.NodeId == nodeId && a.EmbeddedProcessCount == sEPC);
                if (afs != null)
                    return new BISWQActivityData() { NodeId = afs.NodeId, TaskName = afs.NodeName, Status = "No access." };
            }

            // Task wird gerade von jemand anderem bearbeitet
            activityForStatuses = PlattformMngr.GetActivitiesInJobWithStatus3(sessionId, jobId, 1);
            if (activityForStatuses != null)
            {
                ActivitiesForStatus3 afs = activityForStatuses.FirstOrDefault(a => a.JobId == jobId && a.NodeId == nodeId && a.EmbeddedProcessCount == sEPC);
                if (afs != null)
                {
                    BISWQActivityData data = new BISWQActivityData() { NodeId = afs.NodeId };
                    using (TAResourcesBL taRes = new TAResourcesBL())
                    {
                        // The id of the resource performing the activity is turned into a display
                        // name through TAResourcesBL, which is disposed right after.
                        data.AssignedTo = taRes.GetFullName(afs.ResourcePerformingActivity);
                    }
                    data.TaskName = afs.NodeName;
                    // The time taken is printed as day.month.year hours:minutes, after the task
                    // name and the person's name.
                    data.Status = string.Format("Task '{0}' is currently edited by {1} ({2:dd.MM.yyyy HH:mm}).", data.TaskName, data.AssignedTo, afs.TimeTaken);
                    return data;
                }
            }

            ActivityHistory2[] resHist = PlattformMngr.GetProcessHistory(sessionId, jobId, true);
            if (resHist != null)
            {
                // Only history entries with status 1 for the same node and started embedded
                // process count count as completion.
                ActivityHistory2 ah = resHist.FirstOrDefault(a => a.NodeId == nodeId && a.StartedEPC == sEPC && a.Status == 1);
                if (ah != null)
                {
                    BISWQActivityData data = new BISWQActivityData() { NodeId = ah.NodeId, AssignedTo = ah.ResName, TaskName = ah.NodeName };
                    data.Status = string.Format("Task '{0}' was completed by {1} on {2:dd.MM.yyyy HH:mm}.", data.TaskName, data.AssignedTo, ah.When);
                    return data;
                }
            }

            // No match anywhere yields an object with default fields.
            return new BISWQActivityData();
        }

        /// <summary>
        /// Liest die Daten des Jobs aus der Platform aus
        /// </summary>
        /// <param name="sessionId">SessionId</param>
        /// <param name="jobId">Id des Auftrags</param>
        /// <returns>null, wenn der Job nicht gefunden wird</returns>
        public BISWQJobData GetJob(string sessionId, string jobId)
        {
            JobProperties9 jProps;
            try
            {
                // Any exception while reading the job properties results in null.
                jProps = PlattformMngr.GetJobProps9(sessionId, jobId, false);
            }
            catch (Exception)
            {
                return null;
            }

            BISWQJobData job = new BISWQJobData() { Process = jProps.PrimProcessName, JobId = jProps.JobId };
            // Job status 1 marks a closed job, and only then is the finish date copied.
            if (jProps.JobStatus == 1)
                job.ClosedDate = jProps.FinishDate;
            job.Closed = jProps.JobStatus == 1;

            // A blank state text falls back to Open or Completed based on the status; otherwise
            // the platform's state text is shown as is.
            if (string.IsNullOrWhiteSpace(jProps.JobState))
            {
                if (jProps.JobStatus != 1)
                    job.Status = "Open";
                else
                    job.Status = "Completed";
            }
            else
                job.Status = jProps.JobState;

            return job;
        }

        /// <summary>
        /// Liest alle offenen Jobs eines Users aus.
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="resourceId"></param>
        /// <param name="maxRows"></param>
        /// <returns></returns>
        public IList<BISWQJobData> GetOpenJobs(string sessionId, string resourceId, int maxRows)
        {
            ResourceId = resourceId;
            SessionId = sessionId;

            FieldFilterConfig2 filter = null;

            // Single equality filter on the requester-id field, searched with state 0 and no date
            // range.
            filter = new FieldFilterConfig2();
            filter.FilterOperator = 1; //AND-Verknüpfung
            filter.Filter = new FieldFilterInfo2[1];
            filter.Filter[0] = new FieldFilterInfo2() { Name = BISWQDefinition.INITIATOR_ID, UseField = true, Value = ResourceId, Operator = "=" };

            return SearchJobs(maxRows, 0, filter, null, null);
        }

        /// <summary>
        /// Liest Jobs aus den TotalAgility aus
        /// </summary>
        /// <param name="maxRows"></param>
        /// <param name="state">0 - offene Aufträge. 1 - geschlossene. Sonst alle.</param>
        /// <param name="dtStart">Startdatum</param>
        /// <param name="dtEnd">Enddatum</param>
        /// <returns></returns>
        public BISWQJobData[] SearchJobs(string sessionId, int maxRows, int state, string requestorId, string requestedFor, string requestNr, string requestName, DateTime? dtStart, DateTime? dtEnd)
        {
            SessionId = sessionId;
            // Each non-empty argument adds a filter. The ids match exactly, while requested-for
            // and request name use the range pair from AddLikeFilter. All filters are combined
            // with AND, and when none are given no filter object is sent.
            List<FieldFilterInfo2> listFF = new List<FieldFilterInfo2>();

            if (!string.IsNullOrEmpty(requestorId))
            {
                listFF.Add(new FieldFilterInfo2() { Name = BISWQDefinition.INITIATOR_ID, UseField = true, Value = requestorId, Operator = "=" });
            }

            if (!string.IsNullOrEmpty(requestedFor))
            {
                AddLikeFilter(listFF, BISWQDefinition.REQUESTED_FOR, requestedFor);
            }

            if (!string.IsNullOrEmpty(requestNr))
            {
                listFF.Add(new FieldFilterInfo2() { Name = BISWQDefinition.REQUEST_ID, UseField = true, Value = requestNr, Operator = "=" });
            }

            if (!string.IsNullOrEmpty(requestName))
            {
                AddLikeFilter(listFF, BISWQDefinition.REQUEST_NAME, requestName);
            }

            FieldFilterConfig2 ffc = null;
            if (listFF.Count > 0)
            {
                ffc = new FieldFilterConfig2()
                {
                    FilterOperator = 1,  // 0 -> OR, 1 -> AND 
                    Filter = listFF.ToArray()
                };
            }
            return SearchJobs(maxRows, state, ffc, dtStart, dtEnd);
        }

        /// <summary>
        /// Null or empty text gives DateTime.MinValue, and so does text that TryParse rejects,
        /// since the out value is then default(DateTime). Parsing follows the current culture.
        /// </summary>
        public static DateTime DateFromString(string dtString)
        {
            if (!string.IsNullOrEmpty(dtString))
            {
                DateTime dt;
                DateTime.TryParse(dtString, out dt);
                return dt;
            }
            else
                return DateTime.MinValue;
        }

        protected BISWQJobData[] SearchJobs(int maxRows, int state, FieldFilterConfig2 ffc, DateTime? dtStart, DateTime? dtEnd)
        {
            DateTime emptyDate = new DateTime();
            DateTime jobStart = new DateTime();
            DateTime jobEnd = new DateTime();
            bool bJobStartDate = false;
            bool bJobCloseDate = false;

            // A null or default DateTime leaves the matching flag false, so that date bound is not
            // applied.
            if (dtStart != null && dtStart != emptyDate)
            {
                jobStart = dtStart.Value;
                bJobStartDate = true;
            }
            if (dtEnd != null && dtEnd != emptyDate)
            {
                jobEnd = dtEnd.Value;
                bJobCloseDate = true;
            }

            short jState;
            // Maps the caller's state to the platform value: 0 stays 0, 1 becomes 2 and any other
            // value becomes 1.
            switch (state)
            {
                case 0: jState = 0; break;
                case 1: jState = 2; break;
                default: jState = 1; break;
            }

            DateTime start = DateTime.Now;
            // Passes the WQ_NAME definition name together with ffc; maxRows caps the result, and
            // the elapsed time is logged afterwards.
            ExtendedJobs3 jDetails = PlattformMngr.GetJobsUsingSearchCriteria9(SessionId, "", false, jobStart, bJobStartDate, jobEnd, bJobCloseDate, emptyDate, false, emptyDate, false, "", false, false, jState, "", false, 0, false, "", false, maxRows, "", false, false, 0, false, emptyDate, false, emptyDate, false, BISWQDefinition.WQ_NAME, ffc, false, "", false, "", false, 0, null);
            ZENTAVIO.BPM.Common.Util.Logger.WriteLog(string.Format("  GetJobsUsingSearchCriteria: {0}ms", (System.DateTime.Now - start).TotalMilliseconds), ZENTAVIO.BPM.Common.Util.Logger.LogLevel.Debug);
            List<BISWQJobData> jobs = new List<BISWQJobData>();

            // A null result at either level produces an empty array.
            if (jDetails != null)
            {
                if (jDetails.jobDetails != null)
                {
                    foreach (ExtendedJobDetails3 jobD in jDetails.jobDetails)
                    {
                        BISWQJobData job = new BISWQJobData();
                        JobDetailToBISWQJobData(jobD, job);
                        jobs.Add(job);
                    }
                }
            }
            return jobs.ToArray();
        }

        #endregion Schnittstelle zu Plattform

        #region private

        protected void JobDetailToBISWQJobData(ExtendedJobDetails3 jd, BISWQJobData request)
        {
            request.Process = jd.PrimProcess;
            request.JobId = jd.JobId;
            // Any non-zero Completed counts as closed, whereas GetJob checks for status 1 exactly.
            if (jd.Completed != 0)
                request.ClosedDate = jd.FinishTime;
            request.Closed = jd.Completed != 0;
            request.RAGStatus = jd.RAGStatus;
            if (string.IsNullOrWhiteSpace(jd.JobState))
            {
                if (jd.Completed == 0)
                    request.Status = "Open";
                else
                    request.Status = "Completed";
            }
            else
                request.Status = jd.JobState;

            // Without extended fields, the process name and job id stand in for request name and
            // request id.
            if (jd.WorkQueueDefnField != null)
            {
                GetExtendedFields(jd.WorkQueueDefnField, request);
            }
            else
            {
                request.RequestName = jd.PrimProcess;
                request.RequestID = jd.JobId;
            }
        }

        protected void WQActivityToBISWQActivityData(ExtendedWorkQActivity6 wqActivity, BISWQActivityData task)
        {
            task.JobId = wqActivity.JobId;
            task.NodeId = wqActivity.NodeId;
            task.EPC = wqActivity.EmbeddedProcessCount;
            task.AssociatedFile = wqActivity.AssociatedFile;
            task.TaskName = wqActivity.NodeName;
            task.TaskDueDate = wqActivity.DueDate;
            task.Status = wqActivity.JobState;
            task.RAGStatus = wqActivity.ActivityRAGStatus;
            task.AssignedTo = wqActivity.ResourceName;
            task.AssignedToId = wqActivity.ResourceID;
            if (wqActivity.ExtendedField != null)
            {
                GetExtendedFields(wqActivity.ExtendedField, task);
            }
            else
            {
                task.RequestName = wqActivity.ProcessName;
                task.RequestID = wqActivity.JobId;
            }
            // Compared with the ResourceId stored by the calling query method; any task assigned
            // to a different resource id is flagged as a group task.
            task.IsGroupTask = wqActivity.ResourceID != this.ResourceId;
        }

        protected void ExtendedActivityToBISWQActivityData(ExtendedActivity wqActivity, BISWQActivityData task)
        {
            task.JobId = wqActivity.JobId;
            task.NodeId = wqActivity.NodeId;
            task.EPC = wqActivity.EmbeddedProcessCount;
            task.AssociatedFile = wqActivity.AssociatedFile;
            task.TaskName = wqActivity.NodeName;
            task.TaskDueDate = wqActivity.DueDate;
            task.AssignedTo = wqActivity.ResourceName;
            task.AssignedToId = wqActivity.ResourceId;
            if (wqActivity.ExtendedField != null)
            {
                GetExtendedFields(wqActivity.ExtendedField, task);
            }
            else
            {
                task.RequestName = wqActivity.ProcessName;
                task.RequestID = wqActivity.JobId;
            }
            task.IsGroupTask = wqActivity.ResourceId != this.ResourceId;
        }

        /// <summary>
        /// Reads fixed positions equal to the _IDX constants and CURRENT_OWNER of BISWQDefinition,
        /// skipping position 6. The array must hold at least ten entries, or the indexing throws.
        /// Date text goes through DateFromString, so unparseable text becomes MinValue.
        /// </summary>
        protected void GetExtendedFields(string[] extendedField, BISWQBaseData task)
        {
            task.RequestName = extendedField[0];
            task.RequestID = extendedField[1];
            task.RequestedFor = extendedField[2];
            task.RequiredDate = DateFromString(extendedField[5]);
            task.Initiator = extendedField[3];
            task.InitiatedDate = DateFromString(extendedField[4]);
            task.Summary = extendedField[7];
            task.InitiatorId = extendedField[8];
            task.CurrentOwner = extendedField[9];
        }

        /// <summary>
        /// Approximates a starts-with match with a range. Value "REQ" gives field &gt;= "REQ" and
        /// field &lt;= "REQZ", so under plain string ordering "REQ12" passes and "RES" does not.
        /// </summary>
        protected void AddLikeFilter(List<FieldFilterInfo2> listFF, string fieldName, string value)
        {
            listFF.Add(new FieldFilterInfo2() { Name = fieldName, UseField = true, Value = value, Operator = ">=" });
            listFF.Add(new FieldFilterInfo2() { Name = fieldName, UseField = true, Value = value + "Z", Operator = "<=" });
        }
        #endregion private

        /// <summary>
        /// When called the plattform manager is disposed.
        /// </summary>
        public void Dispose()
        {
            // Clearing the field after disposal makes a repeated Dispose do nothing, and lets
            // PlattformMngr build a new manager if the object is used again.
            if (_plattformMngr != null)
            {
                _plattformMngr.Dispose();
                _plattformMngr = null;
            }
        }
    }
}
