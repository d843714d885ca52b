// Stand-in for the TotalAgility engine's COM controller AwMtsControllerLib.MTSControllerClass (sessions, jobs, activities, work queues, notes, schedules).
// Plain .NET class (no COM): every member the SDK wrappers call, with the wrappers' argument forms;
// the work is done by the one in-memory Engine of this process.
using System;
using System.Collections.Generic;
using System.Linq;
using TotalAgilityEngine;
using static TotalAgilityEngine.Engine;

namespace AwMtsControllerLib
{
    public class MTSControllerClass
    {
        private readonly Engine E = Engine.Instance;

        public object AccessPermitted(object SessionId, object JobId, object Action)
        {
            EngineSession s = E.Session(SessionId);
            EngineJob job = E.Job(JobId);
            HashSet<string> acting = E.ActingFor(s.ResourceId);
            return acting.Contains(job.CreatorId) || acting.Contains(job.OwnerId) || E.Activities.Any(a => a.Job == job && acting.Contains(a.ResourceId ?? ""));
        }

        public object ActivityComplete(object SessionId, object JobId, object out1, object EmbeddedProcessCount, object NodeId)
        {
            E.Complete(SessionId, JobId, out1, EmbeddedProcessCount, NodeId, true);
            return null;
        }

        public object ActivityCompleteAndProgress(object SessionId, object JobId, object out1, object EmbeddedProcessCount, object NodeId, ref object out_CNJActivity, ref object out_JobStatus)
        {
            List<EngineActivity> next = E.Complete(SessionId, JobId, out1, EmbeddedProcessCount, NodeId, true);
            out_CNJActivity = E.NextForCaller(E.Session(SessionId), next);
            out_JobStatus = E.Job(JobId).Status;
            return null;
        }

        public object ActivityCompleteWithTimeAndCost(object SessionId, object JobId, object OutputParams, object EmbeddedProcessCount, object NodeId, object startTime, object cost)
        {
            E.Complete(SessionId, JobId, OutputParams, EmbeddedProcessCount, NodeId, true);
            return null;
        }

        public object AddNote(object SessionId, object JobId, object Note)
        {
            EngineSession s = E.Session(SessionId);
            E.Job(JobId).Notes.Add(new EngineNote { ResourceId = s.ResourceId, Creator = E.ResourceName(s.ResourceId), Text = S(Note), Created = DateTime.Now });
            return null;
        }

        public object AddNote2(object sessionId, object jobId, object noteTypeID, object note)
        {
            EngineSession s = E.Session(sessionId);
            E.Job(jobId).Notes.Add(new EngineNote { ResourceId = s.ResourceId, Creator = E.ResourceName(s.ResourceId), Text = S(note), TypeId = I32(noteTypeID), Created = DateTime.Now });
            return null;
        }

        public object AddNoteType(object sessionID, object noteDescription)
        {
            E.Session(sessionID);
            if (E.NoteTypes.ContainsValue(S(noteDescription))) throw Error(E_DUPLICATE, "Note type '" + S(noteDescription) + "' exists.");
            int id = E.NoteTypes.Count == 0 ? 1 : E.NoteTypes.Keys.Max() + 1;
            E.NoteTypes[id] = S(noteDescription);
            return id;
        }

        public object AddRoleMember(object SessionId, object JobID, object RoleID, object ResourceID)
        {
            throw Engine.Unsupported("AddRoleMember");
        }

        public object AddSchedule2(object SessionId, object ScheduleName, object BusinessProcessId, object TimeSpan, object TimeSpanPeriod, object NoOfOccurances, object NoOfJobsToCreate, object UseStartDate, object StartDate, object UseEndDate, object EndDate, object correctArray, object Monthly, object UseWeekDays, object DaysOfWeek, object OneActiveAtTime, object ScheduleActive, object UseBusinessCalendar, out object LastModifiedDate)
        {
            E.Session(SessionId);
            EngineSchedule s = new EngineSchedule { Id = NewId(), Name = S(ScheduleName), ProcessId = E.Process(BusinessProcessId).Id, LastModified = DateTime.Now,
                Settings = new object[] { TimeSpan, TimeSpanPeriod, NoOfOccurances, NoOfJobsToCreate, UseStartDate, StartDate, UseEndDate, EndDate, correctArray, Monthly, UseWeekDays, DaysOfWeek, OneActiveAtTime, ScheduleActive, UseBusinessCalendar } };
            E.Schedules[s.Id] = s;
            LastModifiedDate = s.LastModified;
            return s.Id;
        }

        public object AddToNumericVarValue(object SessionId, object OwnerId, object VarId, object VarValueToAdd)
        {
            throw Engine.Unsupported("AddToNumericVarValue");
        }

        public object AllocateActivities(object SessionId, object ResourceId, object activityIDs)
        {
            throw Engine.Unsupported("AllocateActivities");
        }

        public object AllocateActivity(object SessionId, object ResourceId, object JobId, object NodeId, object EPCount)
        {
            throw Engine.Unsupported("AllocateActivity");
        }

        public object CancelActivity(object SessionId, object NodeId, object EmbeddedProcessCount, object JobId)
        {
            E.Cancel(SessionId, JobId, EmbeddedProcessCount, NodeId);
            return null;
        }

        public object ChangeJobState(object SessionId, object JobId, object State)
        {
            E.ChangeJobState(SessionId, JobId, S(State));
            return null;
        }

        public object CreateAdhocActivity(object SessionId, object JobId, object Name, object HelpText, object DueDate, object Priority, object AssociatedFile, object usableResources)
        {
            throw Engine.Unsupported("CreateAdhocActivity");
        }

        public object CreateAlertActivity(object SessionId, object JobId, object Name, object HelpText, object DueDate, object Priority, object AssociatedFile, object usableResources)
        {
            throw Engine.Unsupported("CreateAlertActivity");
        }

        public object CreateJobInCase(object SessionId, object ProcessId, object CaseJobID, object vararr)
        {
            throw Engine.Unsupported("CreateJobInCase");
        }

        public object CreateJobInCaseUsingMapName(object SessionId, object ProcessName, object CaseJobID, object vararr)
        {
            throw Engine.Unsupported("CreateJobInCaseUsingMapName");
        }

        public object CreateJobInCaseUsingRef(object SessionId, object ProcessId, object CaseReference, object vararr)
        {
            throw Engine.Unsupported("CreateJobInCaseUsingRef");
        }

        public object CreateJobInCaseUsingRefMapName(object SessionId, object ProcessName, object CaseReference, object vararr)
        {
            throw Engine.Unsupported("CreateJobInCaseUsingRefMapName");
        }

        public object CreateNewCase(object SessionId, object ProcessId, object CaseReference, object vararr)
        {
            throw Engine.Unsupported("CreateNewCase");
        }

        public object CreateNewCaseUsingMapName(object SessionId, object ProcessName, object CaseReference, object vararr)
        {
            throw Engine.Unsupported("CreateNewCaseUsingMapName");
        }

        public object CreateNewJob(object SessionId, object ProcessId, object vararr)
        {
            return E.CreateJob(SessionId, E.Process(ProcessId), vararr, DateTime.Now).Id;
        }

        public object CreateNewJobAndProgress(object SessionId, object ProcessId, object vararr, ref object out_CNJActivity, ref object out_JobStatus)
        {
            EngineJob job = E.CreateJob(SessionId, E.Process(ProcessId), vararr, DateTime.Now);
            out_CNJActivity = E.NextForCaller(E.Session(SessionId), E.Activities.Where(a => a.Job == job));
            out_JobStatus = job.Status;
            return job.Id;
        }

        public object CreateNewJobAndProgressUsingName(object SessionId, object ProcessName, object vararr, ref object out_CNJActivity, ref object out_JobStatus)
        {
            EngineJob job = E.CreateJob(SessionId, E.Process(ProcessName), vararr, DateTime.Now);
            out_CNJActivity = E.NextForCaller(E.Session(SessionId), E.Activities.Where(a => a.Job == job));
            out_JobStatus = job.Status;
            return job.Id;
        }

        public object CreateNewJobAndProgressUsingNameAndVersion(object SessionId, object ProcessName, object Version, object _initParams, ref object cnjDetails, ref object status)
        {
            EngineJob job = E.CreateJob(SessionId, E.Process(ProcessName, Version), _initParams, DateTime.Now);
            cnjDetails = E.NextForCaller(E.Session(SessionId), E.Activities.Where(a => a.Job == job));
            status = job.Status;
            return job.Id;
        }

        public object CreateNewJobAndProgressUsingVersion(object SessionId, object ProcessId, object Version, object _initParams, ref object cnjDetails, ref object status)
        {
            EngineJob job = E.CreateJob(SessionId, E.Process(ProcessId, Version), _initParams, DateTime.Now);
            cnjDetails = E.NextForCaller(E.Session(SessionId), E.Activities.Where(a => a.Job == job));
            status = job.Status;
            return job.Id;
        }

        public object CreateNewJobAndStartAt(object SessionId, object ProcessId, object ProcessName, object NodeName, object InitParams)
        {
            throw Engine.Unsupported("CreateNewJobAndStartAt");
        }

        public object CreateNewJobAndStartAtUsingVersion(object SessionId, object ProcessId, object ProcessName, object NodeName, object Version, object InitParams)
        {
            throw Engine.Unsupported("CreateNewJobAndStartAtUsingVersion");
        }

        public object CreateNewJobSync(object SessionId, object ProcessId, object InitParamsArray, object ReturnParamsArray, ref object VariableValueInfo)
        {
            throw Engine.Unsupported("CreateNewJobSync");
        }

        public object CreateNewJobSyncUsingVersion(object SessionId, object ProcessId, object MapVersion, object vars, object returnParamsIds, ref object returnedVariableValueInfo)
        {
            throw Engine.Unsupported("CreateNewJobSyncUsingVersion");
        }

        public object CreateNewJobUsingMapName(object SessionId, object ProcessName, object vararr)
        {
            return E.CreateJob(SessionId, E.Process(ProcessName), vararr, DateTime.Now).Id;
        }

        public object CreateNewJobUsingMapNameAndVersion(object SessionId, object ProcessName, object Version, object _initParams)
        {
            return E.CreateJob(SessionId, E.Process(ProcessName, Version), _initParams, DateTime.Now).Id;
        }

        public object CreateNewJobUsingStartDate(object SessionId, object BusinessProcessId, object dateTime, object InitParams)
        {
            return E.CreateJob(SessionId, E.Process(BusinessProcessId), InitParams, Dt(dateTime)).Id;
        }

        public object CreateNewJobUsingStartDateUsingVersion(object SessionId, object BusinessProcessId, object Version, object dateTime, object InitParams)
        {
            return E.CreateJob(SessionId, E.Process(BusinessProcessId, Version), InitParams, Dt(dateTime)).Id;
        }

        public object CreateNewJobUsingVersion(object SessionId, object ProcessId, object MapVersion, object _initParams)
        {
            return E.CreateJob(SessionId, E.Process(ProcessId, MapVersion), _initParams, DateTime.Now).Id;
        }

        public object DeleteNote(object SessionId, object JobId, object DateNoteEntered)
        {
            E.Session(SessionId);
            EngineJob job = E.Job(JobId);
            int removed = job.Notes.RemoveAll(n => Math.Abs((n.Created - Dt(DateNoteEntered)).TotalSeconds) < 1);
            if (removed == 0) throw Error(E_UNKNOWN_NODE, "No note of job '" + job.Id + "' was entered at " + Dt(DateNoteEntered).ToString("o") + ".");
            return null;
        }

        public object DeleteNoteType(object sessionID, object noteTypeID)
        {
            E.Session(sessionID);
            if (!E.NoteTypes.Remove(I32(noteTypeID))) throw Error(E_UNKNOWN_NODE, "Note type " + I32(noteTypeID) + " does not exist.");
            return null;
        }

        public object DeleteRoleMember(object SessionId, object JobID, object RoleID, object ResourceID)
        {
            throw Engine.Unsupported("DeleteRoleMember");
        }

        public object DeleteSchedule(object SessionId, object ScheduleId)
        {
            E.Session(SessionId);
            if (!E.Schedules.Remove(S(ScheduleId))) throw Error(E_UNKNOWN_NODE, "Schedule '" + S(ScheduleId) + "' does not exist.");
            return null;
        }

        public object EvaluateScore(object sessionID, object jobID)
        {
            throw Engine.Unsupported("EvaluateScore");
        }

        public object GetActivitiesCompletedByResource(object SessionId, object ResourceId, object JobDatabase)
        {
            throw Engine.Unsupported("GetActivitiesCompletedByResource");
        }

        public object GetActivitiesInJobWithStatus(object SessionId, object JobId, object Status)
        {
            E.Session(SessionId);
            EngineJob job = E.Job(JobId);
            return Shape("ActivitiesForStatus", E.Activities.Where(a => a.Job == job && a.Status == I16(Status)).Select(E.Row));
        }

        public object GetActivitiesInJobWithStatus2(object SessionId, object JobId, object Status)
        {
            E.Session(SessionId);
            EngineJob job = E.Job(JobId);
            return Shape("ActivitiesForStatus2", E.Activities.Where(a => a.Job == job && a.Status == I16(Status)).Select(E.Row));
        }

        public object GetActivitiesInJobWithStatus3(object SessionId, object JobId, object Status)
        {
            E.Session(SessionId);
            EngineJob job = E.Job(JobId);
            return Shape("ActivitiesForStatus3", E.Activities.Where(a => a.Job == job && a.Status == I16(Status)).Select(E.Row));
        }

        public object GetAllNoteTypes(object sessionID)
        {
            E.Session(sessionID);
            return Shape("NoteType", E.NoteTypes.OrderBy(k => k.Key).Select(k => Row("ID", k.Key, "noteDescription", k.Value)));
        }

        public object GetAllProcessMapsInCategory(object SessionId, object CategoryId)
        {
            E.Session(SessionId);
            return Shape("ProcessMapDetails", E.Processes.Where(p => string.Equals(p.CategoryId, S(CategoryId), StringComparison.OrdinalIgnoreCase))
                .Select(p => Row("ProcessId", p.Id, "ProcessName", p.Name, "Version", p.Version, "Category", p.CategoryId, "CreateDate", DateTime.Now, "ChangeDate", DateTime.Now)));
        }

        public object GetAllProcessmapStates(object sessionID)
        {
            throw Engine.Unsupported("GetAllProcessmapStates");
        }

        public object GetAssociatedJobs(object SessionId, object JobId)
        {
            throw Engine.Unsupported("GetAssociatedJobs");
        }

        public object GetEmbeddedXMLMapControlData(object SessionId, object ProcessId, object Version, object loadLatest)
        {
            throw Engine.Unsupported("GetEmbeddedXMLMapControlData");
        }

        public object GetEngineList(object SessionId)
        {
            E.Session(SessionId);
            return Shape("EngineDetails", new[] { Row("ServerId", E.ServerId, "ServerName", E.ServerName, "LocalServer", (short)1, "ServerLocation", "127.0.0.1", "DownloadTime", DateTime.Now) });
        }

        public object GetEvents(object SessionId, object JobId)
        {
            E.Session(SessionId);
            return Shape("Events", E.Job(JobId).Events.Select(ev => Row("Event", ev[0], "EventSource", ev[1], "RaiseDateTime", ev[2])));
        }

        public object GetExpectedDurationForActivities(object SessionID, object activityIDs)
        {
            throw Engine.Unsupported("GetExpectedDurationForActivities");
        }

        public object GetIDFromNoteType(object sessionId, object noteTypeDescription)
        {
            E.Session(sessionId);
            foreach (KeyValuePair<int, string> k in E.NoteTypes)
                if (string.Equals(k.Value, S(noteTypeDescription), StringComparison.OrdinalIgnoreCase)) return k.Key;
            throw Error(E_UNKNOWN_NODE, "Note type '" + S(noteTypeDescription) + "' does not exist.");
        }

        public object GetImmediateSubCategories(object sessionId, object parentCategoryId)
        {
            E.Session(sessionId);
            return Shape("CategoryDetails", E.Categories.Where(c => string.Equals(c[2], S(parentCategoryId), StringComparison.OrdinalIgnoreCase)).Select(c => Row("sCategoryId", c[0], "sCategoryName", c[1], "sDescription", c[1])));
        }

        public object GetIndividualWorkQueue(object SessionId, object NumberOfActivitiesRq, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object UseActivityName, object ActivityName, out object LastDate, out object oWorkq)
        {
            EngineSession s = E.Session(SessionId);
            List<EngineActivity> q = E.WorkQueue(s, null, false, I32(NumberOfActivitiesRq), B(UseStartDueDate), Dt(StartDueDate), B(UseActivityName) ? S(ActivityName) : null, false, 0);
            LastDate = q.Count > 0 ? q[q.Count - 1].DueDate : DateTime.MinValue;
            oWorkq = Shape("WorkQActivity", q.Select(E.Row));
            return null;
        }

        public object GetIndividualWorkQueue2(object SessionId, object NumberOfActivitiesRq, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object UseActivityName, object ActivityName, object WrkQueueDefnName, object SearchFields, object nFilterOperator, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, ref object JobIds, ref object LastDueDateValue, ref object LastPriority, ref object returnedActivityList)
        {
            throw Engine.Unsupported("GetIndividualWorkQueue2");
        }

        public object GetIndividualWorkQueue3(object SessionId, object NumberOfActivitiesRq, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object UseActivityName, object ActivityName, object WrkQueueDefnName, object SearchFields, object nFilterOperator, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, ref object JobIds, ref object LastDueDateValue, ref object LastPriority, ref object returnedActivityList)
        {
            throw Engine.Unsupported("GetIndividualWorkQueue3");
        }

        public object GetInitVarList(object SessionId, object ProcessId)
        {
            E.Session(SessionId);
            return VariableArray(E.Process(ProcessId).Variables);
        }

        public object GetInitVarList2(object SessionId, object ProcessId, object MapVersion)
        {
            E.Session(SessionId);
            return VariableArray(E.Process(ProcessId, MapVersion).Variables);
        }

        public object GetInitVarList3(object SessionId, object ProcessId, object MapVersion)
        {
            E.Session(SessionId);
            return VariableArray(E.Process(ProcessId, MapVersion).Variables);
        }

        public object GetInstallationType()
        {
            throw Engine.Unsupported("GetInstallationType");
        }

        public object GetJobCountsUsingSearchCriteria(object sessionId, object jobStatusFilter, object jobTypeFilter)
        {
            throw Engine.Unsupported("GetJobCountsUsingSearchCriteria");
        }

        public object GetJobProps3(object SessionId, object JobId, object JobDatabase, ref object PrimProcessId, ref object PrimProcessName, ref object Version, ref object CreatorId, ref object CreatorName, ref object CreateDate, ref object TimeSpentInSecs, ref object FinishDate, ref object Cost, ref object JobStatus, ref object ExpectedDuration, ref object ExpectedCost, ref object vars, ref object history, ref object notes, ref object WorkingTimeSpentInSecs)
        {
            throw Engine.Unsupported("GetJobProps3");
        }

        public object GetJobProps4(object SessionId, object JobId, object JobDatabase, ref object PrimProcessId, ref object PrimProcessName, ref object Version, ref object CreatorId, ref object CreatorName, ref object CreateDate, ref object TimeSpentInSecs, ref object FinishDate, ref object Cost, ref object JobStatus, ref object ExpectedDuration, ref object ExpectedCost, ref object vars, ref object history, ref object notes, ref object WorkingTimeSpentInSecs, ref object JobOwnerID, ref object JobState, ref object JobPercent, ref object HoldTime, ref object ActivationTime, ref object ExpectedFinishDate)
        {
            throw Engine.Unsupported("GetJobProps4");
        }

        public object GetJobProps5(object SessionId, object JobId, object JobDatabase, ref object PrimProcessId, ref object PrimProcessName, ref object PrimProcessType, ref object Version, ref object CreatorId, ref object CreatorName, ref object CreateDate, ref object TimeSpentInSecs, ref object FinishDate, ref object Cost, ref object JobStatus, ref object ExpectedDuration, ref object ExpectedCost, ref object vars, ref object history, ref object notes, ref object WorkingTimeSpentInSecs, ref object JobOwnerID, ref object JobState, ref object JobPercent, ref object AssociatedCaseID, ref object Budget, ref object milestones, ref object HoldTime, ref object ActivationTime, ref object ExpectedFinishDate)
        {
            throw Engine.Unsupported("GetJobProps5");
        }

        public object GetJobProps6(object SessionId, object JobId, object AssociatedJobs, ref object PrimProcessId, ref object PrimProcessName, ref object PrimProcessType, ref object Version, ref object CreatorId, ref object CreatorName, ref object CreateDate, ref object TimeSpentInSecs, ref object FinishDate, ref object Cost, ref object JobSpend, ref object JobStatus, ref object ExpectedDuration, ref object ExpectedCost, ref object vars, ref object history, ref object notes, ref object WorkingTimeSpentInSecs, ref object JobOwnerID, ref object JobState, ref object JobPercent, ref object AssociatedCaseID, ref object Budget, ref object milestones, ref object HoldTime, ref object ActivationTime, ref object ExpectedFinishDate, ref object events, ref object JobType, ref object roles, ref object CaseRef, ref object JobId1)
        {
            throw Engine.Unsupported("GetJobProps6");
        }

        public object GetJobProps7(object SessionId, object JobId, object AssociatedJobs, ref object PrimProcessId, ref object PrimProcessName, ref object PrimProcessType, ref object Version, ref object CreatorId, ref object CreatorName, ref object CreateDate, ref object TimeSpentInSecs, ref object FinishDate, ref object Cost, ref object JobSpend, ref object JobStatus, ref object ExpectedDuration, ref object ExpectedCost, ref object vars, ref object history, ref object notes, ref object WorkingTimeSpentInSecs, ref object JobOwnerID, ref object JobState, ref object JobPercent, ref object AssociatedCaseID, ref object Budget, ref object milestones, ref object HoldTime, ref object ActivationTime, ref object ExpectedFinishDate, ref object events, ref object JobType, ref object roles, ref object CaseRef, ref object JobId1, ref object FormXML, ref object FormSections)
        {
            throw Engine.Unsupported("GetJobProps7");
        }

        public object GetJobProps8(object SessionId, object JobId, object AssociatedJobs, ref object PrimProcessId, ref object PrimProcessName, ref object PrimProcessType, ref object Version, ref object CreatorId, ref object CreatorName, ref object CreateDate, ref object TimeSpentInSecs, ref object FinishDate, ref object Cost, ref object JobSpend, ref object JobStatus, ref object ExpectedDuration, ref object ExpectedCost, ref object vars, ref object history, ref object notes, ref object WorkingTimeSpentInSecs, ref object JobOwnerID, ref object JobState, ref object JobPercent, ref object AssociatedCaseID, ref object Budget, ref object milestones, ref object HoldTime, ref object ActivationTime, ref object ExpectedFinishDate, ref object events, ref object JobType, ref object roles, ref object CaseRef, ref object JobId1, ref object FormXML, ref object FormSections, ref object score)
        {
            E.Session(SessionId);
            EngineJob job = E.Job(JobId);
            PrimProcessId = job.Process.Id;
            PrimProcessName = job.Process.Name;
            PrimProcessType = (short)0;
            Version = job.Process.Version;
            CreatorId = job.CreatorId;
            CreatorName = E.ResourceName(job.CreatorId);
            CreateDate = job.Created;
            TimeSpentInSecs = (int)((job.Finished > DateTime.MinValue ? job.Finished : DateTime.Now) - job.Created).TotalSeconds;
            FinishDate = job.Finished;
            Cost = 0d;
            JobSpend = 0d;
            JobStatus = job.Status;
            ExpectedDuration = job.Process.Nodes.Sum(n => n.Type == NodeManual ? n.DurationSecs : 0);
            ExpectedCost = 0d;
            vars = VariableArray(job.Variables.Values);
            history = Shape("ActivityHistory3", job.History.Select(h => E.Row(h, job)));
            notes = Shape("Notes", job.Notes.Select(n => Row("Creator", n.Creator, "CreationDate", n.Created, "Note", n.Text, "ResourceId", n.ResourceId)));
            WorkingTimeSpentInSecs = TimeSpentInSecs;
            JobOwnerID = job.OwnerId;
            JobState = job.State;
            JobPercent = (short)(job.Status == JobComplete ? 100 : 100 * job.History.Count(h => h.Status == ActCompleted) / Math.Max(1, job.Process.Nodes.Count));
            AssociatedCaseID = "";
            Budget = 0d;
            milestones = Shape("Milestones", new Dictionary<string, object>[0]);
            HoldTime = "";
            ActivationTime = "";
            ExpectedFinishDate = job.DueDate;
            events = Shape("Events", job.Events.Select(ev => Row("Event", ev[0], "EventSource", ev[1], "RaiseDateTime", ev[2])));
            JobType = (short)0;
            roles = Shape("RoleInfo", new Dictionary<string, object>[0]);
            CaseRef = job.CaseRef;
            JobId1 = job.Id;
            FormXML = "";
            FormSections = "";
            score = 0;
            return null;
        }

        public object GetJobVariableHistory(object SessionId, object JobID, object NodeID, object EPC, object UsePerformDate, object PerformDate)
        {
            throw Engine.Unsupported("GetJobVariableHistory");
        }

        public object GetJobVariableValue(object SessionId, object JobId, object VarId)
        {
            E.Session(SessionId);
            EngineVariable v = E.Job(JobId).Variables.Values.FirstOrDefault(x => string.Equals(x.Id, S(VarId), StringComparison.OrdinalIgnoreCase)
                || string.Equals(x.Name, S(VarId), StringComparison.OrdinalIgnoreCase));
            if (v == null) throw Error(E_UNKNOWN_NODE, "Variable '" + S(VarId) + "' does not exist in job '" + S(JobId) + "'.");
            return v.Value;
        }

        public object GetJobVariablesValues(object SessionId, object JobId, object VarIdsAarray)
        {
            E.Session(SessionId);
            EngineJob job = E.Job(JobId);
            return Shape("VariableValueInfo", ((object[])VarIdsAarray).Select(n => { EngineVariable v = job.Variables.Values.FirstOrDefault(x => string.Equals(x.Id, S(n), StringComparison.OrdinalIgnoreCase) || string.Equals(x.Name, S(n), StringComparison.OrdinalIgnoreCase)); return Row("x0", v == null ? null : v.Value, "IsFound", v != null); }));
        }

        public object GetJobsSummary(object SessionId, object CaseRef, object UseCaseRef, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object CategoryId, object UseCategoryId, object SearchInSubCategories, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object objFieldFilterArray, object objFieldFilterOp, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object UseJobType, object JobType, object objTheTemplate, object GroupByStandardField, object GroupByMetaDataField, object AggregateStandardField, object AggregateMetaDataField, object AggregateType)
        {
            throw Engine.Unsupported("GetJobsSummary");
        }

        public object GetJobsUsingSearchCriteria2(object SessionId, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object ProcTemplateArray, object CategoryId, object UseCategoryId)
        {
            throw Engine.Unsupported("GetJobsUsingSearchCriteria2");
        }

        public object GetJobsUsingSearchCriteria3(object SessionId, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object SearchFields, object nFilterOperator, ref object jobIds, ref object jobDetails)
        {
            throw Engine.Unsupported("GetJobsUsingSearchCriteria3");
        }

        public object GetJobsUsingSearchCriteria4(object SessionId, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object SearchFields, object nFilterOperator, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, ref object jobIds, ref object jobDetails)
        {
            throw Engine.Unsupported("GetJobsUsingSearchCriteria4");
        }

        public object GetJobsUsingSearchCriteria5(object SessionId, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object objFilter, object filterOperator, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object _searchCriteria, ref object MetaFieldDetails, ref object jobDetails)
        {
            throw Engine.Unsupported("GetJobsUsingSearchCriteria5");
        }

        public object GetJobsUsingSearchCriteria6(object SessionId, object CaseRef, object UseCaseRef, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object objFilter, object filterOperator, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object UseJobType, object JobType, object _searchCriteria, ref object MetaFieldDetails, ref object jobDetails)
        {
            throw Engine.Unsupported("GetJobsUsingSearchCriteria6");
        }

        public object GetJobsUsingSearchCriteria7(object SessionId, object CaseRef, object UseCaseRef, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object objFilter, object filterOperator, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object UseJobType, object JobType, object _searchCriteria, ref object MetaFieldDetails, ref object jobDetails, ref object jobCount)
        {
            throw Engine.Unsupported("GetJobsUsingSearchCriteria7");
        }

        public object GetJobsUsingSearchCriteria8(object SessionId, object CaseRef, object UseCaseRef, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object SearchInSubCategories, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object objFilter, object filterOperator, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object UseJobType, object JobType, object _searchCriteria, ref object MetaFieldDetails, ref object jobDetails, ref object jobCount)
        {
            E.Session(SessionId);
            List<EngineJob> jobs = E.SearchJobs(B(UseCreatorId) ? S(CreatorId) : null, B(UseProcessId) ? S(ProcessId) : null, B(UseVersion) ? D(Version) : 0,
                I16(Status), B(UseStartTimeFrom) ? Dt(StartTimeFrom) : (DateTime?)null, B(UseStartTimeTo) ? Dt(StartTimeTo) : (DateTime?)null,
                B(UseFinishTimeFrom) ? Dt(FinishTimeFrom) : (DateTime?)null, B(UseFinishTimeTo) ? Dt(FinishTimeTo) : (DateTime?)null,
                B(UseCaseRef) ? S(CaseRef) : null, B(UseJobOwner) ? S(JobOwnerID) : null, B(UseJobState) ? S(JobStateName) : null,
                B(UseJobPriority) ? I16(JobPriority) : (short?)null, B(UseCategoryId) ? S(CategoryId) : null, I32(MaxNumToRetrieve));
            MetaFieldDetails = Shape("ExtendedMetaFieldDetails", new Dictionary<string, object>[0]);
            jobDetails = Shape("ExtendedJobDetails3", jobs.Select(E.Row));
            jobCount = jobs.Count;
            return null;
        }

        public object GetJobsUsingSearchCriteria9(object SessionId, object CaseRef, object UseCaseRef, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object SearchInSubCategories, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object objFilter, object filterOperator, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object UseJobType, object JobType, object _searchCriteria, object UseScoreFilter, object objScoreFilter, object scoreFilterOperator, object OnlyReturnNonArchivedJobs, ref object MetaFieldDetails, ref object jobDetails, ref object jobCount)
        {
            E.Session(SessionId);
            List<EngineJob> jobs = E.SearchJobs(B(UseCreatorId) ? S(CreatorId) : null, B(UseProcessId) ? S(ProcessId) : null, B(UseVersion) ? D(Version) : 0,
                I16(Status), B(UseStartTimeFrom) ? Dt(StartTimeFrom) : (DateTime?)null, B(UseStartTimeTo) ? Dt(StartTimeTo) : (DateTime?)null,
                B(UseFinishTimeFrom) ? Dt(FinishTimeFrom) : (DateTime?)null, B(UseFinishTimeTo) ? Dt(FinishTimeTo) : (DateTime?)null,
                B(UseCaseRef) ? S(CaseRef) : null, B(UseJobOwner) ? S(JobOwnerID) : null, B(UseJobState) ? S(JobStateName) : null,
                B(UseJobPriority) ? I16(JobPriority) : (short?)null, B(UseCategoryId) ? S(CategoryId) : null, I32(MaxNumToRetrieve));
            MetaFieldDetails = Shape("ExtendedMetaFieldDetails", new Dictionary<string, object>[0]);
            jobDetails = Shape("ExtendedJobDetails4", jobs.Select(E.Row));
            jobCount = jobs.Count;
            return null;
        }

        public object GetLoggedOnUserName(object SessionId, ref object objReturn)
        {
            objReturn = E.Resource(E.Session(SessionId).ResourceId).Name;
            return null;
        }

        public object GetMapVersions(object SessionId, object ProcessId, object MapStatus, object AccessType)
        {
            E.Session(SessionId);
            string name = E.Process(ProcessId).Name;
            return Shape("MapVersionDetails", E.Processes.Where(p => p.Name == name).Select(p => Row("ProcessId", p.Id, "ProcessName", p.Name, "Version", p.Version)));
        }

        public object GetMembersInGroupForServer(object SessionId, object ResourceId, object ServerId)
        {
            E.Session(SessionId);
            return Shape("WorkersInfo", E.Resource(ResourceId).Members.Where(E.Resources.ContainsKey).Select(m => E.Row(E.Resources[m])).Where(r => (string)r["ServerId"] == S(ServerId)));
        }

        public object GetMilestones(object SessionId, object JobID)
        {
            throw Engine.Unsupported("GetMilestones");
        }

        public object GetNoteTypeFromID(object sessionId, object noteTypeId)
        {
            E.Session(sessionId);
            string name;
            if (!E.NoteTypes.TryGetValue(I32(noteTypeId), out name)) throw Error(E_UNKNOWN_NODE, "Note type " + I32(noteTypeId) + " does not exist.");
            return name;
        }

        public object GetNotes(object SessionId, object JobId)
        {
            E.Session(SessionId);
            return Shape("Notes", E.Job(JobId).Notes.Select(n => Row("Creator", n.Creator, "CreationDate", n.Created, "Note", n.Text, "ResourceId", n.ResourceId)));
        }

        public object GetNotes2(object SessionId, object JobId, object resourceFilter, object resourceID, object useNoteType, object noteTypeID)
        {
            E.Session(SessionId);
            IEnumerable<EngineNote> notes = E.Job(JobId).Notes;
            if (B(resourceFilter)) notes = notes.Where(n => string.Equals(n.ResourceId, S(resourceID), StringComparison.OrdinalIgnoreCase));
            if (B(useNoteType)) notes = notes.Where(n => n.TypeId == I32(noteTypeID));
            return Shape("Notes2", notes.Select(n => Row("Creator", n.Creator, "CreationDate", n.Created, "Note", n.Text, "ResourceId", n.ResourceId,
                "noteTypeID", n.TypeId, "noteTypeDescription", E.NoteTypes.ContainsKey(n.TypeId) ? E.NoteTypes[n.TypeId] : "")));
        }

        public object GetNumberOfActivitiesUsingCriteria(object SessionId, object UsingJobId, object JobId, object UsingStatus, object Status)
        {
            E.Session(SessionId);
            return E.Activities.Count(a => (!B(UsingJobId) || string.Equals(a.Job.Id, S(JobId), StringComparison.OrdinalIgnoreCase))
                && (!B(UsingStatus) || a.Status == I16(Status)));
        }

        public object GetProcessHistory(object SessionId, object JobID, object AssociatedJobs)
        {
            E.Session(SessionId);
            EngineJob job = E.Job(JobID);
            return Shape("ActivityHistory2", job.History.Select(h => E.Row(h, job)));
        }

        public object GetProcessInitialisation(object SessionId, object ProcessId, ref object sections, ref object form)
        {
            throw Engine.Unsupported("GetProcessInitialisation");
        }

        public object GetRoles(object SessionId, object JobID)
        {
            throw Engine.Unsupported("GetRoles");
        }

        public object GetRootCategories(object sessionId)
        {
            E.Session(sessionId);
            return Shape("CategoryDetails", E.Categories.Where(c => c[2] == "").Select(c => Row("sCategoryId", c[0], "sCategoryName", c[1], "sDescription", c[1])));
        }

        public object GetServerID(object SessionId)
        {
            E.Session(SessionId);
            return E.ServerId;
        }

        public object GetServerVariablesValues(object SessionId, object VarIdsAarray)
        {
            E.Session(SessionId);
            return Shape("VariableValueInfo", ((object[])VarIdsAarray).Select(n => { object v; bool found = E.ServerVariables.TryGetValue(S(n), out v); return Row("x0", v, "IsFound", found); }));
        }

        public object GetStateChangeHistory(object SessionId, object JobId)
        {
            E.Session(SessionId);
            return Shape("StateHistory", E.Job(JobId).StateHistory.Select(h => Row("sState", h[1], "sResourceName", h[2], "sPerformedTime", h[3])));
        }

        public object GetSubJobDetails(object SessionID, object JobID, object SubJobID, object SubProcessID, object SubJobVersion, object JobDatabase, ref object Variables, ref object ActivityHistory)
        {
            throw Engine.Unsupported("GetSubJobDetails");
        }

        public object GetSubJobID(object SessionId, object JobId, object EmbeddedProcessCount, out object outParameter)
        {
            throw Engine.Unsupported("GetSubJobID");
        }

        public object GetSubJobXMLMapControlData(object SessionId, object SubjobID, object ProcessID, object Version)
        {
            throw Engine.Unsupported("GetSubJobXMLMapControlData");
        }

        public object GetTrustedDomains()
        {
            return Strings(E.Resources.Values.Where(r => r.NtName.Contains("\\")).Select(r => r.NtName.Substring(0, r.NtName.IndexOf('\\'))).Distinct());
        }

        public object GetUpdatedMilestones(object LastUpdatedDateTime, object p1)
        {
            throw Engine.Unsupported("GetUpdatedMilestones");
        }

        public object GetUserCount(object SessionId)
        {
            E.Session(SessionId);
            return E.Sessions.Count;
        }

        public object GetVariables(object SessionId, object OwnerId, object Version)
        {
            E.Session(SessionId);
            EngineJob job;
            if (E.Jobs.TryGetValue(S(OwnerId), out job))
                return VariableArray(job.Variables.Values);
            return VariableArray(E.Process(OwnerId, Version).Variables);
        }

        public object GetWorkQueue(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDateDue, object ActivityTypeFilter, out object LastDate, out object oWorkq)
        {
            EngineSession s = E.Session(SessionId);
            List<EngineActivity> q = E.WorkQueue(s, null, true, I32(NumberOfActivities), B(UseStartDueDate), Dt(StartDateDue), null, false, 0);
            LastDate = q.Count > 0 ? q[q.Count - 1].DueDate : DateTime.MinValue;
            oWorkq = Shape("WorkQActivity", q.Select(E.Row));
            return null;
        }

        public object GetWorkQueue10(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object UseStartPendingTime, object StartPendingTime, object p6, object WrkQueueDefnName, object Filter, object FilterOperator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, object bUseActivityRAGStatus, object ActivityRAGStatus, object useScoreFilter, object scoreFilterObj, object ScoreFilterOperator, ref object JobIds, ref object LastDueDate, ref object LastPendingTime, ref object LastPriority, ref object FirstDueDate, ref object FirstPendingTime, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            throw Engine.Unsupported("GetWorkQueue10");
        }

        public object GetWorkQueue2(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, ref object JobIds, ref object DueDate, ref object LastPriority, ref object ActivityValues)
        {
            throw Engine.Unsupported("GetWorkQueue2");
        }

        public object GetWorkQueue3(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object PageDirection, ref object JobIds, ref object LastDueDate, ref object LastPriority, ref object FirstDueDate, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            throw Engine.Unsupported("GetWorkQueue3");
        }

        public object GetWorkQueue4(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object p4, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, ref object JobIds, ref object LastDueDate, ref object LastPriority, ref object FirstDueDate, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            throw Engine.Unsupported("GetWorkQueue4");
        }

        public object GetWorkQueue5(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object p4, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, object bUseActivityRAGStatus, object ActivityRAGStatus, ref object JobIds, ref object LastDueDate, ref object LastPriority, ref object FirstDueDate, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            throw Engine.Unsupported("GetWorkQueue5");
        }

        public object GetWorkQueue6(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object UseStartPendingTime, object StartPendingTime, object p6, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, ref object JobIds, ref object LastDueDate, ref object LastPendingTime, ref object LastPriority, ref object FirstDueDate, ref object FirstPendingTime, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            throw Engine.Unsupported("GetWorkQueue6");
        }

        public object GetWorkQueue7(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object UseStartPendingTime, object StartPendingTime, object p6, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, object bUseActivityRAGStatus, object ActivityRAGStatus, ref object JobIds, ref object LastDueDate, ref object LastPendingTime, ref object LastPriority, ref object FirstDueDate, ref object FirstPendingTime, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            throw Engine.Unsupported("GetWorkQueue7");
        }

        public object GetWorkQueue8(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object UseStartPendingTime, object StartPendingTime, object p6, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, object bUseActivityRAGStatus, object ActivityRAGStatus, ref object JobIds, ref object LastDueDate, ref object LastPendingTime, ref object LastPriority, ref object FirstDueDate, ref object FirstPendingTime, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            throw Engine.Unsupported("GetWorkQueue8");
        }

        public object GetWorkQueue9(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object UseStartPendingTime, object StartPendingTime, object p6, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, object bUseActivityRAGStatus, object ActivityRAGStatus, ref object JobIds, ref object LastDueDate, ref object LastPendingTime, ref object LastPriority, ref object FirstDueDate, ref object FirstPendingTime, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            EngineSession s = E.Session(SessionId);
            List<EngineActivity> q = E.WorkQueue(s, S(ResourceID), B(CombinedWorkqueue), I32(NumberOfActivities), B(UseStartDueDate), Dt(StartDueDate),
                S(ActivityName), I16(UsePriority) != 0, I16(PrioritiesToRetrieve));
            if (B(bUseJobState)) q = q.Where(a => string.Equals(a.Job.State, S(JobState), StringComparison.OrdinalIgnoreCase)).ToList();
            JobIds = B(ReturnJobIds) ? Strings(q.Select(a => a.Job.Id).Distinct()) : null;
            LastDueDate = q.Count > 0 ? q[q.Count - 1].DueDate : DateTime.MinValue;
            FirstDueDate = q.Count > 0 ? q[0].DueDate : DateTime.MinValue;
            LastPendingTime = q.Count > 0 ? q[q.Count - 1].PendingTime : DateTime.MinValue;
            FirstPendingTime = q.Count > 0 ? q[0].PendingTime : DateTime.MinValue;
            LastPriority = q.Count > 0 ? q[q.Count - 1].Priority : (short)0;
            FirstPriority = q.Count > 0 ? q[0].Priority : (short)0;
            NumActivitiesObtained = q.Count;
            ActivityValues = Shape("ExtendedWorkQActivity6", q.Select(E.Row));
            return null;
        }

        public object GetWorkQueueUsingActivityName(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDateDue, object ActivityTypeFilter, object ActivityName, out object LastDate, out object oWorkq)
        {
            EngineSession s = E.Session(SessionId);
            List<EngineActivity> q = E.WorkQueue(s, null, true, I32(NumberOfActivities), B(UseStartDueDate), Dt(StartDateDue), S(ActivityName), false, 0);
            LastDate = q.Count > 0 ? q[q.Count - 1].DueDate : DateTime.MinValue;
            oWorkq = Shape("WorkQActivity", q.Select(E.Row));
            return null;
        }

        public object GetWorkQueueUsingActivityName2(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object ActivityName, object WrkQueueDefnName, object SearchFields, object nFilterOperator, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, ref object JobIds, ref object LastDueDateValue, ref object LastPriority, ref object returnedActivityList)
        {
            throw Engine.Unsupported("GetWorkQueueUsingActivityName2");
        }

        public object GetWorkerGroupsForServer(object SessionId, object ServerId)
        {
            E.Session(SessionId);
            return Shape("WorkersInfo", E.Resources.Values.Where(r => r.IsGroup && r.ServerId == S(ServerId)).Select(E.Row));
        }

        public object GetWorkersForServer(object SessionId, object ServerId)
        {
            E.Session(SessionId);
            return Shape("WorkersInfo", E.Resources.Values.Where(r => !r.IsGroup && r.ServerId == S(ServerId)).Select(E.Row));
        }

        public object GetWorkqueueOverviewForResource(object SessionId, object ResourceId, object GetIndividualWorkLoad, object GetCombinedWorkLoad, object GetWorkqueueDefinitionWorkLoads, object UseStartDate, object StartDate, object UseEndDate, object EndDate, ref object ivWorkLoadTotalSeconds, ref object ivDays, ref object ivHrs, ref object ivMins, ref object ivSecs, ref object ivACount, ref object cbWorkLoadTotalSeconds, ref object cbDays, ref object cbHrs, ref object cbMins, ref object cbSecs, ref object cbACount, ref object wQDefWorkLoads)
        {
            throw Engine.Unsupported("GetWorkqueueOverviewForResource");
        }

        public object GetWorkqueueOverviewForResource2(object SessionId, object ResourceId, object GetIndividualWorkLoad, object GetCombinedWorkLoad, object GetWorkqueueDefinitionWorkLoads, object UseStartDate, object StartDate, object UseEndDate, object EndDate, object UseCategory, object CategoryID, ref object ivWorkLoadTotalSeconds, ref object ivDays, ref object ivHrs, ref object ivMins, ref object ivSecs, ref object ivACount, ref object cbWorkLoadTotalSeconds, ref object cbDays, ref object cbHrs, ref object cbMins, ref object cbSecs, ref object cbACount, ref object wQDefWorkLoads)
        {
            throw Engine.Unsupported("GetWorkqueueOverviewForResource2");
        }

        public object GetWorkqueueOverviewForResource3(object sessionId, object resourceId, object getIndividualWorkLoad, object getCombinedWorkLoad, object getWorkqueueDefinitionWorkLoads, object useStartDate, object startDate, object useEndDate, object endDate, object useCategory, object categoryId, ref object objIndividualWorkLoadTotalSeconds, ref object objIndividualDays, ref object objIndividualHrs, ref object objIndividualMins, ref object objIndividualSecs, ref object objIndividualApplicationCount, ref object objCombinedWorkLoadTotalSeconds, ref object objCombinedDays, ref object objCombinedHrs, ref object objCombinedMins, ref object objCombinedSecs, ref object objCombinedApplicationCount, ref object objIndividualRAGRedActivityCount, ref object objIndividualRAGAmberActivityCount, ref object objIndividualRAGGreenActivityCount, ref object objCombinedRAGRedActivityCount, ref object objCombinedRAGAmberActivityCount, ref object objCombinedRAGGreenActivityCount, ref object objWorkqueueDefinitionWorkLoads)
        {
            throw Engine.Unsupported("GetWorkqueueOverviewForResource3");
        }

        public object GetXMLMapControlData(object SessionId, object JobId)
        {
            throw Engine.Unsupported("GetXMLMapControlData");
        }

        public object GetXMLMapControlJobDataOnly(object SessionId, object JobId)
        {
            throw Engine.Unsupported("GetXMLMapControlJobDataOnly");
        }

        public object Logoff(object SessionId)
        {
            E.Logoff(SessionId);
            return null;
        }

        public object Logon(object LogonName, object LogonType, ref object LogonId, ref object ResourceId, ref object sessionId, object UnConditional, object pwd, ref object varCheckPassword)
        {
            EngineSession s = E.Logon(S(LogonName), I16(LogonType), B(UnConditional), null, false);
            LogonId = s != null;
            ResourceId = s == null ? "" : s.ResourceId;
            sessionId = s == null ? "" : s.Id;
            return null;
        }

        public object LogonUsingPassword(object LogonName, object LogonPassword, object LogonType, ref object LogonId, ref object ResourceId, ref object sessionId, object UnConditional, object CheckPassword, ref object varCheckPassword)
        {
            EngineSession s = E.Logon(S(LogonName), I16(LogonType), B(UnConditional), S(LogonPassword), B(CheckPassword));
            LogonId = s != null;
            ResourceId = s == null ? "" : s.ResourceId;
            sessionId = s == null ? "" : s.Id;
            return null;
        }

        public object ModifyMilestone(object SessionId, object JobID, object MilestoneName, object NewTargetDate)
        {
            throw Engine.Unsupported("ModifyMilestone");
        }

        public object ModifySchedule2(object SessionId, object ScheduleId, object BusinessProcessId, object ScheduleName, object TimeSpan, object TimeSpanPeriod, object NoOfOccurances, object NoOfJobsToCreate, object ScheduleActive, object UseStartDate, object StartDate, object UseEndDate, object EndDate, object correctArray, object Monthly, object UseWeekDays, object DaysOfWeek, object OneActiveAtTime, object UseBusinessCalendar)
        {
            E.Session(SessionId);
            EngineSchedule s;
            if (!E.Schedules.TryGetValue(S(ScheduleId), out s)) throw Error(E_UNKNOWN_NODE, "Schedule '" + S(ScheduleId) + "' does not exist.");
            s.Name = S(ScheduleName);
            s.ProcessId = E.Process(BusinessProcessId).Id;
            s.Settings = new object[] { TimeSpan, TimeSpanPeriod, NoOfOccurances, NoOfJobsToCreate, UseStartDate, StartDate, UseEndDate, EndDate, correctArray, Monthly, UseWeekDays, DaysOfWeek, OneActiveAtTime, ScheduleActive, UseBusinessCalendar };
            s.LastModified = DateTime.Now;
            return s.LastModified;
        }

        public object PendingActivityComplete(object SessionId, object JobId, object out1, object EmbeddedProcessCount, object NodeId)
        {
            E.Complete(SessionId, JobId, out1, EmbeddedProcessCount, NodeId, false);
            return null;
        }

        public object PendingActivityCompleteUsingActivityName(object SessionId, object JobId, object out1, object ActivityName)
        {
            EngineJob job = E.Job(JobId);
            EngineActivity a = E.Activities.FirstOrDefault(x => x.Job == job && string.Equals(x.Node.Name, S(ActivityName), StringComparison.OrdinalIgnoreCase));
            if (a == null) throw Error(E_UNKNOWN_NODE, "Activity '" + S(ActivityName) + "' is not live in job '" + job.Id + "'.");
            E.Complete(SessionId, JobId, out1, a.Epc, a.Node.Id, false);
            return null;
        }

        public object PerformAction(object SessionId, object JobId, object ActionType)
        {
            E.PerformAction(SessionId, JobId, I16(ActionType));
            return null;
        }

        public object PerformActions(object SessionId, object ActionType, object objArray)
        {
            foreach (object jobId in (Array)objArray)
                E.PerformAction(SessionId, jobId, I16(ActionType));
            return null;
        }

        public object PerformAutoWorkAllocation(object StartDate, object EndDate)
        {
            throw Engine.Unsupported("PerformAutoWorkAllocation");
        }

        public object PerformAutoWorkAllocation2(object StartDate, object EndDate, object SkillLevelSettings, object UseDesigntimeResources)
        {
            throw Engine.Unsupported("PerformAutoWorkAllocation2");
        }

        public object PerformAutoWorkAllocation3(object StartDate, object EndDate, object SkillLevelSettings, object UseDesigntimeResources, object LyncSupport, object UCMAPresenceServiceURL)
        {
            throw Engine.Unsupported("PerformAutoWorkAllocation3");
        }

        public object PlaceJobOnHold(object SessionID, object JobID, object HoldType, object ActivationDate, object ActivationPeriodWeeks, object ActivationPeriodDays, object ActivationPeriodHours, object ReasonForHold)
        {
            throw Engine.Unsupported("PlaceJobOnHold");
        }

        public object ProcessAutomaticActivityFailure(object ExceptionCode, object JobId, object NodeId, object EmbeddedProcessCount, object AutoActivityType, object CancelActivity)
        {
            throw Engine.Unsupported("ProcessAutomaticActivityFailure");
        }

        public object RaiseEvent(object SessionId, object jobid, object @Event, object EventSource)
        {
            E.Session(SessionId);
            E.Job(jobid).Events.Add(new[] { S(Event), S(EventSource), DateTime.Now.ToString("o") });
            return null;
        }

        public object RaiseEventUpdVars(object SessionId, object jobid, object @Event, object EventSource, object _varDef)
        {
            throw Engine.Unsupported("RaiseEventUpdVars");
        }

        public object RecoverJob(object SessionId, object JobId)
        {
            E.Session(SessionId);
            E.Job(JobId);
            return null;
        }

        public object RecoverJobs(object SessionId, out object info)
        {
            throw Engine.Unsupported("RecoverJobs");
        }

        public object ReevaluateSkin(object SessionId, object JobId, object UpdateVariableValues, object UpdateLiveActivities)
        {
            throw Engine.Unsupported("ReevaluateSkin");
        }

        public object ReplaceRoleMembers(object SessionId, object JobID, object RoleID, object resourceIDs)
        {
            throw Engine.Unsupported("ReplaceRoleMembers");
        }

        public object ResetJobVariables(object SessionID, object JobID, object SubJobID, object NodeID, object EmbeddedProcessCount, object UseLatestHistory, object SetTime, object SetTimeMilliSecs)
        {
            throw Engine.Unsupported("ResetJobVariables");
        }

        public object RetrieveSchedule2(object SessionId, object ScheduleId, ref object Reserved, ref object BusinessProcessId, ref object TimeSpan, ref object TimeSpanPeriod, ref object NoOfOccurances, ref object NoOfJobsToCreate, ref object ScheduleActive, ref object NoOfOccurancesProcessed, ref object NextDueDate, ref object UseStartDate, ref object StartDate, ref object UseEndDate, ref object EndDate, ref object InitialisationParams, ref object Monthly, ref object UseWeekDays, ref object DaysOfWeek, ref object OneActiveAtTime, ref object UseBusinessCalendar, ref object LastModifiedDate)
        {
            throw Engine.Unsupported("RetrieveSchedule2");
        }

        public object RetrieveSchedulePage2(object SessionId, object ScheduleId, object PageSize, ref object LastScheduleId, ref object ValuesObject)
        {
            throw Engine.Unsupported("RetrieveSchedulePage2");
        }

        public object RevaluatePreconditon(object SessionId, object jobid)
        {
            throw Engine.Unsupported("RevaluatePreconditon");
        }

        public object SaveActivity(object SessionId, object JobId, object NodeId, object EmbeddedProcessCount, object in1, object out1)
        {
            E.Session(SessionId);
            EngineActivity a = E.Activity(JobId, EmbeddedProcessCount, NodeId);
            E.SetVariables(a.Job, out1);
            return null;
        }

        public object TakeActivityUsingActivityName(object SessionId, object JobId, object ActivityName, out object EmbeddedProcessCount, out object NodeId, out object InputVariables, out object OutputVariables, out object ActivityType, out object ActivityName2, out object DueDate, out object Priority, out object MethodNo, out object Script, out object ProgId, out object CreateNewJobId, out object CreateNewJobVariables, out object CreateNewJobOutVariables, out object ScriptProgID, out object UseScriptPreLoad, out object PreloadScript, out object AssocFile, out object transactionalInfo)
        {
            throw Engine.Unsupported("TakeActivityUsingActivityName");
        }

        public object TakeActivityUsingActivityName2(object SessionId, object JobId, object ActivityName, out object EmbeddedProcessCount, out object NodeId, out object InputVariables, out object OutputVariables, out object ActivityType, out object ActivityName2, out object DueDate, out object Priority, out object MethodNo, out object Script, out object ProgId, out object CreateNewJobId, out object CreateNewJobVariables, out object CreateNewJobOutVariables, out object ScriptProgID, out object UseScriptPreLoad, out object PreloadScript, out object AssocFile, out object transactionalInfo)
        {
            throw Engine.Unsupported("TakeActivityUsingActivityName2");
        }

        public object TakeActivityUsingActivityNameAndProcess(object SessionId, object JobId, object ProcessId, object ActivityName, out object EmbeddedProcessCount, out object NodeId, out object InputVariables, out object OutputVariables, out object ActivityType, out object ActivityName2, out object DueDate, out object Priority, out object MethodNo, out object Script, out object ProgId, out object CreateNewJobId, out object CreateNewJobVariables, out object CreateNewJobOutVariables, out object ScriptProgID, out object UseScriptPreLoad, out object PreloadScript, out object AssocFile, out object transactionalInfo)
        {
            throw Engine.Unsupported("TakeActivityUsingActivityNameAndProcess");
        }

        public object TakeActivityUsingProcess(object SessionId, object JobId, object ProcessId, object NodeId, out object EmbeddedProcessCount, out object InputVariables, out object OutputVariables, out object ActivityType, out object ActivityName, out object DueDate, out object Priority, out object MethodNo, out object Script, out object ProgId, out object CreateNewJobId, out object CreateNewJobVariables, out object CreateNewJobOutVariables, out object ScriptProgID, out object UseScriptPreLoad, out object PreloadScript, out object AssocFile, out object transactionalInfo)
        {
            throw Engine.Unsupported("TakeActivityUsingProcess");
        }

        public object TakePendingActivity3(object SessionId, object JobId, object EPCount, object NodeId, ref object inputVarOut, ref object outputVarOut, ref object IType_Out, ref object IName_Out, ref object IDue_Out, ref object IPriority_Out, ref object MethodNo, ref object IScript_Out, ref object IProgid_Out, ref object iNewJobId_out, ref object cnjInitVarOut, ref object cnjOutVarOut, ref object ScriptProgId, ref object UseScriptPreLoad, ref object PreloadScript, ref object AssocFile, ref object otransinfo, ref object soRef, ref object soStartMethod, ref object soClassNamespace, ref object soCurProcId, ref object dCurVersion)
        {
            throw Engine.Unsupported("TakePendingActivity3");
        }

        public object TakePendingActivity4(object SessionId, object JobId, object EPCount, object NodeId, ref object inputVarOut, ref object outputVarOut, ref object IType_Out, ref object IName_Out, ref object IDue_Out, ref object IPriority_Out, ref object MethodNo, ref object IScript_Out, ref object IProgid_Out, ref object iNewJobId_out, ref object cnjInitVarOut, ref object cnjOutVarOut, ref object ScriptProgId, ref object UseScriptPreLoad, ref object PreloadScript, ref object AssocFile, ref object otransinfo, ref object soRef, ref object soStartMethod, ref object soClassNamespace, ref object soCurProcId, ref object dCurVersion, ref object oCNJVarID_Out, ref object oCNJJobType_Out, ref object oCNJUsingRefType_Out)
        {
            throw Engine.Unsupported("TakePendingActivity4");
        }

        public object TakePendingActivity5(object SessionId, object JobId, object EPCount, object NodeId, ref object inputVarOut, ref object outputVarOut, ref object IType_Out, ref object IName_Out, ref object IDue_Out, ref object IPriority_Out, ref object MethodNo, ref object IScript_Out, ref object IProgid_Out, ref object iNewJobId_out, ref object cnjInitVarOut, ref object cnjOutVarOut, ref object ScriptProgId, ref object UseScriptPreLoad, ref object PreloadScript, ref object AssocFile, ref object otransinfo, ref object soRef, ref object soStartMethod, ref object soClassNamespace, ref object soCurProcId, ref object dCurVersion, ref object oCNJVarID_Out, ref object oCNJJobType_Out, ref object oCNJUsingRefType_Out, ref object soFormSection, ref object soForm)
        {
            throw Engine.Unsupported("TakePendingActivity5");
        }

        public object TakePendingActivity6(object SessionId, object JobId, object EPCount, object NodeId, ref object inputVarOut, ref object outputVarOut, ref object IType_Out, ref object IName_Out, ref object IDue_Out, ref object IPriority_Out, ref object MethodNo, ref object IScript_Out, ref object IProgid_Out, ref object iNewJobId_out, ref object cnjInitVarOut, ref object cnjOutVarOut, ref object ScriptProgId, ref object UseScriptPreLoad, ref object PreloadScript, ref object AssocFile, ref object otransinfo, ref object soRef, ref object soStartMethod, ref object soClassNamespace, ref object soCurProcId, ref object dCurVersion, ref object oCNJVarID_Out, ref object oCNJJobType_Out, ref object oCNJUsingRefType_Out, ref object soFormSection, ref object soForm)
        {
            throw Engine.Unsupported("TakePendingActivity6");
        }

        public object TakePendingActivity7(object SessionId, object JobId, object EPCount, object NodeId, ref object inputVarOut, ref object outputVarOut, ref object IType_Out, ref object IName_Out, ref object IDue_Out, ref object IPriority_Out, ref object MethodNo, ref object IScript_Out, ref object IProgid_Out, ref object iNewJobId_out, ref object cnjInitVarOut, ref object cnjOutVarOut, ref object ScriptProgId, ref object UseScriptPreLoad, ref object PreloadScript, ref object AssocFile, ref object otransinfo, ref object soRef, ref object soStartMethod, ref object soClassNamespace, ref object soCurProcId, ref object dCurVersion, ref object oCNJVarID_Out, ref object oCNJJobType_Out, ref object oCNJUsingRefType_Out, ref object soFormSection, ref object soForm, ref object soCustomData, ref object soHelpText)
        {
            EngineActivity a = E.Take(SessionId, JobId, EPCount, NodeId);
            inputVarOut = VariableArray(Pick(a.Job, a.Node.Inputs));
            outputVarOut = VariableArray(Pick(a.Job, a.Node.Outputs));
            IType_Out = (short)2;
            IName_Out = a.Node.Name;
            IDue_Out = a.DueDate;
            IPriority_Out = a.Priority;
            MethodNo = (short)0;
            IScript_Out = "";
            IProgid_Out = "";
            iNewJobId_out = "";
            cnjInitVarOut = null;
            cnjOutVarOut = null;
            ScriptProgId = "";
            UseScriptPreLoad = false;
            PreloadScript = "";
            AssocFile = "";
            otransinfo = null;
            soRef = null;
            soStartMethod = "";
            soClassNamespace = "";
            soCurProcId = a.Job.Process.Id;
            dCurVersion = a.Job.Process.Version;
            oCNJVarID_Out = "";
            oCNJJobType_Out = null;
            oCNJUsingRefType_Out = null;
            soFormSection = "";
            soForm = "";
            soCustomData = "";
            soHelpText = a.Node.HelpText;
            return null;
        }

        public object UpdateActivityPriority(object SessionId, object JobId, object NodeId, object EmbeddedProcessCount, object ActivityPriority)
        {
            throw Engine.Unsupported("UpdateActivityPriority");
        }

        public object UpdateJobOwner(object SessionId, object JobId, object ResourceID)
        {
            throw Engine.Unsupported("UpdateJobOwner");
        }

        public object UpdateJobOwnerUsingSearchCriteria(object SessionId, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object SearchFields, object nFilterOperator, ref object MetaFieldDetails, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object newJobOwnerID)
        {
            throw Engine.Unsupported("UpdateJobOwnerUsingSearchCriteria");
        }

        public object UpdateJobOwners(object SessionId, object objArray, object ResourceID)
        {
            throw Engine.Unsupported("UpdateJobOwners");
        }

        public object UpdateJobPriority(object SessionId, object JobId, object JobPriority)
        {
            throw Engine.Unsupported("UpdateJobPriority");
        }

        public object UpdateNote(object SessionId, object JobId, object DateNoteEntered, object Note)
        {
            throw Engine.Unsupported("UpdateNote");
        }

        public object UpdateNoteType(object sessionID, object noteTypeID, object noteDescription, object lastModifiedDate)
        {
            throw Engine.Unsupported("UpdateNoteType");
        }

        public object UpdateSpend(object SessionId, object JobID, object Value)
        {
            throw Engine.Unsupported("UpdateSpend");
        }

        public object UpdateVariables(object SessionId, object OwnerID, object updatedVariablesStringArray)
        {
            throw Engine.Unsupported("UpdateVariables");
        }

        public object UpgradeJob(object SessionId, object JobId)
        {
            throw Engine.Unsupported("UpgradeJob");
        }

        public object ValidateSession(object SessionId, out object resourceId)
        {
            EngineSession s;
            bool valid = E.Sessions.TryGetValue(S(SessionId), out s);
            resourceId = valid ? s.ResourceId : "";
            return valid;
        }

        public object VerifyNTUserandPassword(object UserName, object DomainName, object Password)
        {
            throw Engine.Unsupported("VerifyNTUserandPassword");
        }

        public object XMLUpdateVariables(object xml)
        {
            throw Engine.Unsupported("XMLUpdateVariables");
        }

    }
}
