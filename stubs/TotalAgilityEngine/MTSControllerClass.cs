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
            lock (E)
            {
                EngineSession s = E.Session(SessionId);
                EngineJob job = E.Job(JobId);
                HashSet<string> acting = E.ActingFor(s.ResourceId);
                return acting.Contains(job.CreatorId) || acting.Contains(job.OwnerId) || E.Activities.Any(a => a.Job == job && acting.Contains(a.ResourceId ?? ""));
            }
        }

        public object ActivityComplete(object SessionId, object JobId, object out1, object EmbeddedProcessCount, object NodeId)
        {
            lock (E)
            {
                E.Complete(SessionId, JobId, out1, EmbeddedProcessCount, NodeId, true);
                return null;
            }
        }

        public object ActivityCompleteAndProgress(object SessionId, object JobId, object out1, object EmbeddedProcessCount, object NodeId, ref object out_CNJActivity, ref object out_JobStatus)
        {
            lock (E)
            {
                List<EngineActivity> next = E.Complete(SessionId, JobId, out1, EmbeddedProcessCount, NodeId, true);
                out_CNJActivity = E.NextForCaller(E.Session(SessionId), next);
                out_JobStatus = E.Job(JobId).Status;
                return null;
            }
        }

        /// <summary>
        /// This stub completes the activity just as ActivityComplete does and ignores startTime and
        /// cost, while the engine's method of this name completes the activity and also records the
        /// given time and cost with it.
        /// </summary>
        public object ActivityCompleteWithTimeAndCost(object SessionId, object JobId, object OutputParams, object EmbeddedProcessCount, object NodeId, object startTime, object cost)
        {
            lock (E)
            {
                E.Complete(SessionId, JobId, OutputParams, EmbeddedProcessCount, NodeId, true);
                return null;
            }
        }

        public object AddNote(object SessionId, object JobId, object Note)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionId);
                E.Job(JobId).Notes.Add(new EngineNote { ResourceId = s.ResourceId, Creator = E.ResourceName(s.ResourceId), Text = S(Note), Created = DateTime.Now });
                return null;
            }
        }

        public object AddNote2(object sessionId, object jobId, object noteTypeID, object note)
        {
            lock (E)
            {
                EngineSession s = E.Session(sessionId);
                E.Job(jobId).Notes.Add(new EngineNote { ResourceId = s.ResourceId, Creator = E.ResourceName(s.ResourceId), Text = S(note), TypeId = I32(noteTypeID), Created = DateTime.Now });
                return null;
            }
        }

        public object AddNoteType(object sessionID, object noteDescription)
        {
            lock (E)
            {
                E.Session(sessionID);
                if (E.NoteTypes.ContainsValue(S(noteDescription))) throw Error(E_DUPLICATE, "Note type '" + S(noteDescription) + "' exists.");
                int id = E.NoteTypes.Count == 0 ? 1 : E.NoteTypes.Keys.Max() + 1;
                E.NoteTypes[id] = S(noteDescription);
                return id;
            }
        }

        public object AddRoleMember(object SessionId, object JobID, object RoleID, object ResourceID)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(JobID);
                List<string> members;
                if (!job.Roles.TryGetValue(S(RoleID), out members)) job.Roles[S(RoleID)] = members = new List<string>();
                string id = E.Resource(ResourceID).Id;
                if (members.Contains(id)) throw Error(E_DUPLICATE, "Resource is already in role '" + S(RoleID) + "'.");
                members.Add(id);
                return null;
            }
        }

        public object AddSchedule2(object SessionId, object ScheduleName, object BusinessProcessId, object TimeSpan, object TimeSpanPeriod, object NoOfOccurances, object NoOfJobsToCreate, object UseStartDate, object StartDate, object UseEndDate, object EndDate, object correctArray, object Monthly, object UseWeekDays, object DaysOfWeek, object OneActiveAtTime, object ScheduleActive, object UseBusinessCalendar, out object LastModifiedDate)
        {
            lock (E)
            {
                E.Session(SessionId);
                int id = E.Schedules.Count == 0 ? 1 : E.Schedules.Keys.Select(int.Parse).Max() + 1;
                EngineSchedule s = new EngineSchedule { Id = id.ToString(), Name = S(ScheduleName), ProcessId = E.Process(BusinessProcessId).Id, LastModified = DateTime.Now,
                    Settings = new object[] { TimeSpan, TimeSpanPeriod, NoOfOccurances, NoOfJobsToCreate, UseStartDate, StartDate, UseEndDate, EndDate, correctArray, Monthly, UseWeekDays, DaysOfWeek, OneActiveAtTime, ScheduleActive, UseBusinessCalendar } };
                E.Schedules[s.Id] = s;
                LastModifiedDate = s.LastModified;
                return id;
            }
        }

        public object AddToNumericVarValue(object SessionId, object OwnerId, object VarId, object VarValueToAdd)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineVariable v = E.Job(OwnerId).Variables.Values.FirstOrDefault(x => string.Equals(x.Id, S(VarId), StringComparison.OrdinalIgnoreCase)
                    || string.Equals(x.Name, S(VarId), StringComparison.OrdinalIgnoreCase));
                if (v == null || !(v.Value is double || v.Value is int)) throw Error(E_UNKNOWN_NODE, "Numeric variable '" + S(VarId) + "' does not exist in job '" + S(OwnerId) + "'.");
                E.Assign(E.Job(OwnerId), v, Typed(v.Type, D(v.Value) + D(VarValueToAdd)));
                return null;
            }
        }

        public object AllocateActivities(object SessionId, object ResourceId, object activityIDs)
        {
            lock (E)
            {
                E.Session(SessionId);
                string resourceId = E.Resource(ResourceId).Id;
                object[,] ids = (object[,])activityIDs;
                for (int i = 0; ids != null && i < ids.GetLength(1); i++)
                {
                    EngineActivity a = E.Activity(ids[0, i], ids[2, i], ids[1, i]);
                    a.ResourceId = resourceId;
                    a.Status = ActPending;
                    a.TakenBy = null;
                }
                return null;
            }
        }

        public object AllocateActivity(object SessionId, object ResourceId, object JobId, object NodeId, object EPCount)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineActivity a = E.Activity(JobId, EPCount, NodeId);
                a.ResourceId = E.Resource(ResourceId).Id;
                a.Status = ActPending;
                a.TakenBy = null;
                return null;
            }
        }

        public object CancelActivity(object SessionId, object NodeId, object EmbeddedProcessCount, object JobId)
        {
            lock (E)
            {
                E.Cancel(SessionId, JobId, EmbeddedProcessCount, NodeId);
                return null;
            }
        }

        public object ChangeJobState(object SessionId, object JobId, object State)
        {
            lock (E)
            {
                E.ChangeJobState(SessionId, JobId, S(State));
                return null;
            }
        }

        public object CreateAdhocActivity(object SessionId, object JobId, object Name, object HelpText, object DueDate, object Priority, object AssociatedFile, object usableResources)
        {
            lock (E)
            {
                CreateActivity(SessionId, JobId, Name, HelpText, DueDate, Priority, usableResources, "Ad hoc activity");
                return null;
            }
        }

        public object CreateAlertActivity(object SessionId, object JobId, object Name, object HelpText, object DueDate, object Priority, object AssociatedFile, object usableResources)
        {
            lock (E)
            {
                CreateActivity(SessionId, JobId, Name, HelpText, DueDate, Priority, usableResources, "Alert");
                return null;
            }
        }

        // CreateAdhocActivity and CreateAlertActivity: a manual activity made live in the job (under the next free node id), offered to
        // the first usable resource or else the caller; the caller holds the engine's lock.
        private void CreateActivity(object SessionId, object JobId, object Name, object HelpText, object DueDate, object Priority, object usableResources, string description)
        {
            EngineSession s = E.Session(SessionId);
            EngineJob job = E.Job(JobId);
            E.CheckLive(job);
            short id = (short)(Math.Max(job.Process.Nodes.Max(n => n.Id), E.Activities.Where(a => a.Job == job).Select(a => a.Node.Id).DefaultIfEmpty((short)0).Max()) + 1);
            object[] usable = usableResources as object[];
            EngineNode node = new EngineNode { Id = id, Name = S(Name), HelpText = S(HelpText), Type = NodeManual, Priority = I16(Priority), Description = description };
            E.Activities.Add(new EngineActivity { Job = job, Node = node, Epc = 0, Status = ActPending, Priority = I16(Priority), DueDate = Dt(DueDate), PendingTime = DateTime.Now,
                ResourceId = usable != null && usable.Length > 0 ? E.Resource(usable[0]).Id : s.ResourceId });
        }

        public object CreateJobInCase(object SessionId, object ProcessId, object CaseJobID, object vararr)
        {
            lock (E)
            {
                EngineJob caseJob = E.Job(CaseJobID);
                EngineJob job = E.CreateJob(SessionId, E.Process(ProcessId), vararr, DateTime.Now);
                job.CaseRef = caseJob.CaseRef;
                return job.Id;
            }
        }

        public object CreateJobInCaseUsingMapName(object SessionId, object ProcessName, object CaseJobID, object vararr)
        {
            lock (E)
            {
                return CreateJobInCase(SessionId, ProcessName, CaseJobID, vararr);
            }
        }

        public object CreateJobInCaseUsingRef(object SessionId, object ProcessId, object CaseReference, object vararr)
        {
            lock (E)
            {
                if (!E.Jobs.Values.Any(j => j.CaseRef.Length > 0 && j.CaseRef == S(CaseReference))) throw Error(E_UNKNOWN_JOB, "Case '" + S(CaseReference) + "' does not exist.");
                EngineJob job = E.CreateJob(SessionId, E.Process(ProcessId), vararr, DateTime.Now);
                job.CaseRef = S(CaseReference);
                return job.Id;
            }
        }

        public object CreateJobInCaseUsingRefMapName(object SessionId, object ProcessName, object CaseReference, object vararr)
        {
            lock (E)
            {
                return CreateJobInCaseUsingRef(SessionId, ProcessName, CaseReference, vararr);
            }
        }

        public object CreateNewCase(object SessionId, object ProcessId, object CaseReference, object vararr)
        {
            lock (E)
            {
                EngineJob job = E.CreateJob(SessionId, E.Process(ProcessId), vararr, DateTime.Now);
                job.CaseRef = S(CaseReference);
                return job.Id;
            }
        }

        public object CreateNewCaseUsingMapName(object SessionId, object ProcessName, object CaseReference, object vararr)
        {
            lock (E)
            {
                return CreateNewCase(SessionId, ProcessName, CaseReference, vararr);
            }
        }

        public object CreateNewJob(object SessionId, object ProcessId, object vararr)
        {
            lock (E)
            {
                return E.CreateJob(SessionId, E.Process(ProcessId), vararr, DateTime.Now).Id;
            }
        }

        public object CreateNewJobAndProgress(object SessionId, object ProcessId, object vararr, ref object out_CNJActivity, ref object out_JobStatus)
        {
            lock (E)
            {
                return CreateAndProgress(SessionId, E.Process(ProcessId), vararr, out out_CNJActivity, out out_JobStatus);
            }
        }

        public object CreateNewJobAndProgressUsingName(object SessionId, object ProcessName, object vararr, ref object out_CNJActivity, ref object out_JobStatus)
        {
            lock (E)
            {
                return CreateAndProgress(SessionId, E.Process(ProcessName), vararr, out out_CNJActivity, out out_JobStatus);
            }
        }

        public object CreateNewJobAndProgressUsingNameAndVersion(object SessionId, object ProcessName, object Version, object _initParams, ref object cnjDetails, ref object status)
        {
            lock (E)
            {
                return CreateAndProgress(SessionId, E.Process(ProcessName, Version), _initParams, out cnjDetails, out status);
            }
        }

        public object CreateNewJobAndProgressUsingVersion(object SessionId, object ProcessId, object Version, object _initParams, ref object cnjDetails, ref object status)
        {
            lock (E)
            {
                return CreateAndProgress(SessionId, E.Process(ProcessId, Version), _initParams, out cnjDetails, out status);
            }
        }

        // CreateNewJobAndProgress...: a new job of proc, the caller's first activity in it (CNJ details) and its status; returns the
        // job id. The caller holds the engine's lock.
        private object CreateAndProgress(object SessionId, EngineProcess proc, object vars, out object cnjDetails, out object status)
        {
            EngineJob job = E.CreateJob(SessionId, proc, vars, DateTime.Now);
            cnjDetails = E.NextForCaller(E.Session(SessionId), E.Activities.Where(a => a.Job == job));
            status = job.Status;
            return job.Id;
        }

        public object CreateNewJobAndStartAt(object SessionId, object ProcessId, object ProcessName, object NodeName, object InitParams)
        {
            lock (E)
            {
                return StartAt(SessionId, ProcessId, ProcessName, NodeName, null, InitParams);
            }
        }

        public object CreateNewJobAndStartAtUsingVersion(object SessionId, object ProcessId, object ProcessName, object NodeName, object Version, object InitParams)
        {
            lock (E)
            {
                return StartAt(SessionId, ProcessId, ProcessName, NodeName, Version, InitParams);
            }
        }

        // CreateNewJobAndStartAt(UsingVersion): a new job of the map (the latest version when Version is null) progressed from its
        // start straight to the node named NodeName; returns the job id. The caller holds the engine's lock.
        private object StartAt(object SessionId, object ProcessId, object ProcessName, object NodeName, object Version, object InitParams)
        {
            EngineProcess proc = E.Process(S(ProcessId).Length > 0 ? ProcessId : ProcessName, Version);
            EngineNode node = proc.Nodes.FirstOrDefault(n => string.Equals(n.Name, S(NodeName), StringComparison.OrdinalIgnoreCase));
            if (node == null) throw Error(E_UNKNOWN_NODE, "Node '" + S(NodeName) + "' does not exist in process '" + proc.Name + "'.");
            EngineJob job = E.CreateJob(SessionId, proc, InitParams, DateTime.Now);
            E.Activities.RemoveAll(a => a.Job == job);
            E.Progress(job, new EngineNode { Name = "Start", Next = { node.Id } }, 0);
            return job.Id;
        }

        public object CreateNewJobSync(object SessionId, object ProcessId, object InitParamsArray, object ReturnParamsArray, ref object VariableValueInfo)
        {
            lock (E)
            {
                EngineJob job = E.CreateJob(SessionId, E.Process(ProcessId), InitParamsArray, DateTime.Now);
                VariableValueInfo = Shape("VariableValueInfo", ((object[])ReturnParamsArray ?? new object[0]).Select(n => { EngineVariable v = job.Variables.Values.FirstOrDefault(x => string.Equals(x.Id, S(n), StringComparison.OrdinalIgnoreCase) || string.Equals(x.Name, S(n), StringComparison.OrdinalIgnoreCase)); return Row("x0", v == null ? null : v.Value, "IsFound", v != null); }).ToList());
                return job.Id;
            }
        }

        public object CreateNewJobSyncUsingVersion(object SessionId, object ProcessId, object MapVersion, object vars, object returnParamsIds, ref object returnedVariableValueInfo)
        {
            lock (E)
            {
                EngineJob job = E.CreateJob(SessionId, E.Process(ProcessId, MapVersion), vars, DateTime.Now);
                returnedVariableValueInfo = Shape("VariableValueInfo", ((object[])returnParamsIds ?? new object[0]).Select(n => { EngineVariable v = job.Variables.Values.FirstOrDefault(x => string.Equals(x.Id, S(n), StringComparison.OrdinalIgnoreCase) || string.Equals(x.Name, S(n), StringComparison.OrdinalIgnoreCase)); return Row("x0", v == null ? null : v.Value, "IsFound", v != null); }).ToList());
                return job.Id;
            }
        }

        public object CreateNewJobUsingMapName(object SessionId, object ProcessName, object vararr)
        {
            lock (E)
            {
                return E.CreateJob(SessionId, E.Process(ProcessName), vararr, DateTime.Now).Id;
            }
        }

        public object CreateNewJobUsingMapNameAndVersion(object SessionId, object ProcessName, object Version, object _initParams)
        {
            lock (E)
            {
                return E.CreateJob(SessionId, E.Process(ProcessName, Version), _initParams, DateTime.Now).Id;
            }
        }

        public object CreateNewJobUsingStartDate(object SessionId, object BusinessProcessId, object dateTime, object InitParams)
        {
            lock (E)
            {
                return E.CreateJob(SessionId, E.Process(BusinessProcessId), InitParams, Dt(dateTime)).Id;
            }
        }

        public object CreateNewJobUsingStartDateUsingVersion(object SessionId, object BusinessProcessId, object Version, object dateTime, object InitParams)
        {
            lock (E)
            {
                return E.CreateJob(SessionId, E.Process(BusinessProcessId, Version), InitParams, Dt(dateTime)).Id;
            }
        }

        public object CreateNewJobUsingVersion(object SessionId, object ProcessId, object MapVersion, object _initParams)
        {
            lock (E)
            {
                return E.CreateJob(SessionId, E.Process(ProcessId, MapVersion), _initParams, DateTime.Now).Id;
            }
        }

        public object DeleteNote(object SessionId, object JobId, object DateNoteEntered)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(JobId);
                int removed = job.Notes.RemoveAll(n => n.Created == Dt(DateNoteEntered));
                if (removed == 0) throw Error(E_UNKNOWN_NODE, "No note of job '" + job.Id + "' was entered at " + Dt(DateNoteEntered).ToString("o") + ".");
                return null;
            }
        }

        public object DeleteNoteType(object sessionID, object noteTypeID)
        {
            lock (E)
            {
                E.Session(sessionID);
                if (!E.NoteTypes.Remove(I32(noteTypeID))) throw Error(E_UNKNOWN_NODE, "Note type " + I32(noteTypeID) + " does not exist.");
                return null;
            }
        }

        public object DeleteRoleMember(object SessionId, object JobID, object RoleID, object ResourceID)
        {
            lock (E)
            {
                E.Session(SessionId);
                List<string> members;
                if (!E.Job(JobID).Roles.TryGetValue(S(RoleID), out members) || !members.Remove(S(ResourceID)))
                    throw Error(E_UNKNOWN_RESOURCE, "Resource '" + S(ResourceID) + "' is not in role '" + S(RoleID) + "'.");
                return null;
            }
        }

        public object DeleteSchedule(object SessionId, object ScheduleId)
        {
            lock (E)
            {
                E.Session(SessionId);
                if (!E.Schedules.Remove(S(ScheduleId))) throw Error(E_UNKNOWN_NODE, "Schedule '" + S(ScheduleId) + "' does not exist.");
                return null;
            }
        }

        public object EvaluateScore(object sessionID, object jobID)
        {
            lock (E)
            {
                E.Session(sessionID);
                E.Job(jobID);
                return 0;
            }
        }

        public object GetActivitiesCompletedByResource(object SessionId, object ResourceId, object JobDatabase)
        {
            lock (E)
            {
                E.Session(SessionId);
                string name = E.Resource(ResourceId).Name;
                return Shape("ActivityHistory", E.Jobs.Values.SelectMany(j => j.History.Where(h => h.Status == HistCompleted && h.ResourceName == name).Select(h => E.Row(h, j))).ToList());
            }
        }

        public object GetActivitiesInJobWithStatus(object SessionId, object JobId, object Status)
        {
            lock (E)
            {
                return ActivitiesInJobWithStatus(SessionId, JobId, Status, "ActivitiesForStatus");
            }
        }

        public object GetActivitiesInJobWithStatus2(object SessionId, object JobId, object Status)
        {
            lock (E)
            {
                return ActivitiesInJobWithStatus(SessionId, JobId, Status, "ActivitiesForStatus2");
            }
        }

        public object GetActivitiesInJobWithStatus3(object SessionId, object JobId, object Status)
        {
            lock (E)
            {
                return ActivitiesInJobWithStatus(SessionId, JobId, Status, "ActivitiesForStatus3");
            }
        }

        // GetActivitiesInJobWithStatus 1 to 3: the job's live activities of the status, in the given shape; the caller holds the engine's lock.
        private object ActivitiesInJobWithStatus(object SessionId, object JobId, object Status, string shape)
        {
            E.Session(SessionId);
            EngineJob job = E.Job(JobId);
            return Shape(shape, E.Activities.Where(a => a.Job == job && a.Status == I16(Status)).Select(E.Row));
        }

        public object GetAllNoteTypes(object sessionID)
        {
            lock (E)
            {
                E.Session(sessionID);
                return Shape("NoteType", E.NoteTypes.OrderBy(k => k.Key).Select(k => Row("ID", k.Key, "noteDescription", k.Value)));
            }
        }

        public object GetAllProcessMapsInCategory(object SessionId, object CategoryId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("ProcessMapData", E.Processes.Where(p => string.Equals(p.CategoryId, S(CategoryId), StringComparison.OrdinalIgnoreCase))
                    .Select(p => Row("ProcessId", p.Id, "ProcessName", p.Name, "Version", p.Version, "Category", p.CategoryId, "CreateDate", DateTime.Now, "ChangeDate", DateTime.Now)));
            }
        }

        public object GetAllProcessmapStates(object sessionID)
        {
            lock (E)
            {
                E.Session(sessionID);
                List<string> states = E.Jobs.Values.Select(j => j.State).Where(s => s.Length > 0).Distinct().ToList();
                return states.Count == 0 ? null : Shape("Resource", states.Select(s => Row("ResourceId", s)));
            }
        }

        public object GetAssociatedJobs(object SessionId, object JobId)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.Job(JobId);
                return null;
            }
        }

        public object GetEmbeddedXMLMapControlData(object SessionId, object ProcessId, object Version, object loadLatest)
        {
            lock (E)
            {
                E.Session(SessionId);
                return E.MapXml(I16(loadLatest) != 0 ? E.Process(ProcessId) : E.Process(ProcessId, Version), null, true).ToString();
            }
        }

        public object GetEngineList(object SessionId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("EngineDetails", new[] { Row("ServerId", E.ServerId, "ServerName", E.ServerName, "LocalServer", (short)1, "ServerLocation", "127.0.0.1", "DownloadTime", DateTime.Now) });
            }
        }

        public object GetEvents(object SessionId, object JobId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("Events", E.Job(JobId).Events.Select(ev => Row("Event", ev[0], "EventSource", ev[1], "RaiseDateTime", ev[2])));
            }
        }

        public object GetExpectedDurationForActivities(object SessionID, object activityIDs)
        {
            lock (E)
            {
                E.Session(SessionID);
                object[,] ids = (object[,])activityIDs;
                long secs = 0;
                for (int i = 0; ids != null && i < ids.GetLength(1); i++)
                    secs += E.Activity(ids[0, i], ids[2, i], ids[1, i]).Node.DurationSecs;
                return new object[,] { { (int)secs }, { (int)(secs / WorkDaySeconds) }, { (int)(secs % WorkDaySeconds / 3600) }, { (int)(secs % 3600 / 60) }, { (int)(secs % 60) } };
            }
        }

        public object GetIDFromNoteType(object sessionId, object noteTypeDescription)
        {
            lock (E)
            {
                E.Session(sessionId);
                foreach (KeyValuePair<int, string> k in E.NoteTypes)
                    if (string.Equals(k.Value, S(noteTypeDescription), StringComparison.OrdinalIgnoreCase)) return S(k.Key);
                throw Error(E_UNKNOWN_NODE, "Note type '" + S(noteTypeDescription) + "' does not exist.");
            }
        }

        public object GetImmediateSubCategories(object sessionId, object parentCategoryId)
        {
            lock (E)
            {
                E.Session(sessionId);
                return Shape("RootSubCategory", E.Categories.Where(c => string.Equals(c[2], S(parentCategoryId), StringComparison.OrdinalIgnoreCase)).Select(c => Row("CategoryId", c[0], "CategoryName", c[1])));
            }
        }

        public object GetIndividualWorkQueue(object SessionId, object NumberOfActivitiesRq, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object UseActivityName, object ActivityName, out object LastDate, out object oWorkq)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionId);
                List<EngineActivity> q = E.WorkQueue(s, null, false, I32(NumberOfActivitiesRq), B(UseStartDueDate), Dt(StartDueDate), B(UseActivityName) ? S(ActivityName) : null, false, 0);
                LastDate = q.Count > 0 ? q[q.Count - 1].DueDate : DateTime.MinValue;
                oWorkq = Shape("WorkQActivity", q.Select(E.Row));
                return null;
            }
        }

        public object GetIndividualWorkQueue2(object SessionId, object NumberOfActivitiesRq, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object UseActivityName, object ActivityName, object WrkQueueDefnName, object SearchFields, object nFilterOperator, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, ref object JobIds, ref object LastDueDateValue, ref object LastPriority, ref object returnedActivityList)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionId);
                List<EngineActivity> q = E.WorkQueue(s, null, false, I32(NumberOfActivitiesRq), B(UseStartDueDate), Dt(StartDueDate), B(UseActivityName) ? S(ActivityName) : null, I16(UsePriority) != 0, I16(PriorityToRetrieve), S(WrkQueueDefnName), SearchFields, I16(nFilterOperator));
                E.WorkQueueResult(q, ReturnJobIds, "ExtendedWorkQActivity", out JobIds, out LastDueDateValue, out _, out LastPriority, out _, out _, out _, out _, out returnedActivityList);
                return null;
            }
        }

        public object GetIndividualWorkQueue3(object SessionId, object NumberOfActivitiesRq, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object UseActivityName, object ActivityName, object WrkQueueDefnName, object SearchFields, object nFilterOperator, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, ref object JobIds, ref object LastDueDateValue, ref object LastPriority, ref object returnedActivityList)
        {
            lock (E)
            {
                return GetIndividualWorkQueue2(SessionId, NumberOfActivitiesRq, UseStartDueDate, StartDueDate, ActivityTypeFilter, UseActivityName, ActivityName, WrkQueueDefnName, SearchFields, nFilterOperator, ReturnJobIds, UsePriority, PriorityToRetrieve, ref JobIds, ref LastDueDateValue, ref LastPriority, ref returnedActivityList);
            }
        }

        public object GetInitVarList(object SessionId, object ProcessId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return VariableArray(E.Process(ProcessId).Variables);
            }
        }

        public object GetInitVarList2(object SessionId, object ProcessId, object MapVersion)
        {
            lock (E)
            {
                E.Session(SessionId);
                return VariableArray(E.Process(ProcessId, MapVersion).Variables);
            }
        }

        public object GetInitVarList3(object SessionId, object ProcessId, object MapVersion)
        {
            lock (E)
            {
                E.Session(SessionId);
                return VariableArray(E.Process(ProcessId, MapVersion).Variables);
            }
        }

        public object GetInstallationType()
        {
            lock (E)
            {
                return (short)0;
            }
        }

        public object GetJobCountsUsingSearchCriteria(object sessionId, object jobStatusFilter, object jobTypeFilter)
        {
            lock (E)
            {
                E.Session(sessionId);
                return Shape("JobStatusDetails", E.Jobs.Values.Where(j => I16(jobStatusFilter) < 0 || j.Status == I16(jobStatusFilter)).GroupBy(j => j.Status)
                    .Select(g => Row("Status", g.Key, "Count", g.Count())).ToList());
            }
        }

        public object GetJobProps3(object SessionId, object JobId, object JobDatabase, ref object PrimProcessId, ref object PrimProcessName, ref object Version, ref object CreatorId, ref object CreatorName, ref object CreateDate, ref object TimeSpentInSecs, ref object FinishDate, ref object Cost, ref object JobStatus, ref object ExpectedDuration, ref object ExpectedCost, ref object vars, ref object history, ref object notes, ref object WorkingTimeSpentInSecs)
        {
            lock (E)
            {
                object x_PrimProcessType = null, x_JobSpend = null, x_JobOwnerID = null, x_JobState = null, x_JobPercent = null, x_AssociatedCaseID = null, x_Budget = null, x_milestones = null, x_HoldTime = null, x_ActivationTime = null, x_ExpectedFinishDate = null, x_events = null, x_JobType = null, x_roles = null, x_CaseRef = null, x_JobId1 = null, x_FormXML = null, x_FormSections = null, x_score = null;
                return GetJobProps8(SessionId, JobId, false, ref PrimProcessId, ref PrimProcessName, ref x_PrimProcessType, ref Version, ref CreatorId, ref CreatorName, ref CreateDate, ref TimeSpentInSecs, ref FinishDate, ref Cost, ref x_JobSpend, ref JobStatus, ref ExpectedDuration, ref ExpectedCost, ref vars, ref history, ref notes, ref WorkingTimeSpentInSecs, ref x_JobOwnerID, ref x_JobState, ref x_JobPercent, ref x_AssociatedCaseID, ref x_Budget, ref x_milestones, ref x_HoldTime, ref x_ActivationTime, ref x_ExpectedFinishDate, ref x_events, ref x_JobType, ref x_roles, ref x_CaseRef, ref x_JobId1, ref x_FormXML, ref x_FormSections, ref x_score);
            }
        }

        public object GetJobProps4(object SessionId, object JobId, object JobDatabase, ref object PrimProcessId, ref object PrimProcessName, ref object Version, ref object CreatorId, ref object CreatorName, ref object CreateDate, ref object TimeSpentInSecs, ref object FinishDate, ref object Cost, ref object JobStatus, ref object ExpectedDuration, ref object ExpectedCost, ref object vars, ref object history, ref object notes, ref object WorkingTimeSpentInSecs, ref object JobOwnerID, ref object JobState, ref object JobPercent, ref object HoldTime, ref object ActivationTime, ref object ExpectedFinishDate)
        {
            lock (E)
            {
                object x_PrimProcessType = null, x_JobSpend = null, x_AssociatedCaseID = null, x_Budget = null, x_milestones = null, x_events = null, x_JobType = null, x_roles = null, x_CaseRef = null, x_JobId1 = null, x_FormXML = null, x_FormSections = null, x_score = null;
                return GetJobProps8(SessionId, JobId, false, ref PrimProcessId, ref PrimProcessName, ref x_PrimProcessType, ref Version, ref CreatorId, ref CreatorName, ref CreateDate, ref TimeSpentInSecs, ref FinishDate, ref Cost, ref x_JobSpend, ref JobStatus, ref ExpectedDuration, ref ExpectedCost, ref vars, ref history, ref notes, ref WorkingTimeSpentInSecs, ref JobOwnerID, ref JobState, ref JobPercent, ref x_AssociatedCaseID, ref x_Budget, ref x_milestones, ref HoldTime, ref ActivationTime, ref ExpectedFinishDate, ref x_events, ref x_JobType, ref x_roles, ref x_CaseRef, ref x_JobId1, ref x_FormXML, ref x_FormSections, ref x_score);
            }
        }

        public object GetJobProps5(object SessionId, object JobId, object JobDatabase, ref object PrimProcessId, ref object PrimProcessName, ref object PrimProcessType, ref object Version, ref object CreatorId, ref object CreatorName, ref object CreateDate, ref object TimeSpentInSecs, ref object FinishDate, ref object Cost, ref object JobStatus, ref object ExpectedDuration, ref object ExpectedCost, ref object vars, ref object history, ref object notes, ref object WorkingTimeSpentInSecs, ref object JobOwnerID, ref object JobState, ref object JobPercent, ref object AssociatedCaseID, ref object Budget, ref object milestones, ref object HoldTime, ref object ActivationTime, ref object ExpectedFinishDate)
        {
            lock (E)
            {
                object x_JobSpend = null, x_events = null, x_JobType = null, x_roles = null, x_CaseRef = null, x_JobId1 = null, x_FormXML = null, x_FormSections = null, x_score = null;
                return GetJobProps8(SessionId, JobId, false, ref PrimProcessId, ref PrimProcessName, ref PrimProcessType, ref Version, ref CreatorId, ref CreatorName, ref CreateDate, ref TimeSpentInSecs, ref FinishDate, ref Cost, ref x_JobSpend, ref JobStatus, ref ExpectedDuration, ref ExpectedCost, ref vars, ref history, ref notes, ref WorkingTimeSpentInSecs, ref JobOwnerID, ref JobState, ref JobPercent, ref AssociatedCaseID, ref Budget, ref milestones, ref HoldTime, ref ActivationTime, ref ExpectedFinishDate, ref x_events, ref x_JobType, ref x_roles, ref x_CaseRef, ref x_JobId1, ref x_FormXML, ref x_FormSections, ref x_score);
            }
        }

        public object GetJobProps6(object SessionId, object JobId, object AssociatedJobs, ref object PrimProcessId, ref object PrimProcessName, ref object PrimProcessType, ref object Version, ref object CreatorId, ref object CreatorName, ref object CreateDate, ref object TimeSpentInSecs, ref object FinishDate, ref object Cost, ref object JobSpend, ref object JobStatus, ref object ExpectedDuration, ref object ExpectedCost, ref object vars, ref object history, ref object notes, ref object WorkingTimeSpentInSecs, ref object JobOwnerID, ref object JobState, ref object JobPercent, ref object AssociatedCaseID, ref object Budget, ref object milestones, ref object HoldTime, ref object ActivationTime, ref object ExpectedFinishDate, ref object events, ref object JobType, ref object roles, ref object CaseRef, ref object JobId1)
        {
            lock (E)
            {
                object x_FormXML = null, x_FormSections = null, x_score = null;
                return GetJobProps8(SessionId, JobId, AssociatedJobs, ref PrimProcessId, ref PrimProcessName, ref PrimProcessType, ref Version, ref CreatorId, ref CreatorName, ref CreateDate, ref TimeSpentInSecs, ref FinishDate, ref Cost, ref JobSpend, ref JobStatus, ref ExpectedDuration, ref ExpectedCost, ref vars, ref history, ref notes, ref WorkingTimeSpentInSecs, ref JobOwnerID, ref JobState, ref JobPercent, ref AssociatedCaseID, ref Budget, ref milestones, ref HoldTime, ref ActivationTime, ref ExpectedFinishDate, ref events, ref JobType, ref roles, ref CaseRef, ref JobId1, ref x_FormXML, ref x_FormSections, ref x_score);
            }
        }

        public object GetJobProps7(object SessionId, object JobId, object AssociatedJobs, ref object PrimProcessId, ref object PrimProcessName, ref object PrimProcessType, ref object Version, ref object CreatorId, ref object CreatorName, ref object CreateDate, ref object TimeSpentInSecs, ref object FinishDate, ref object Cost, ref object JobSpend, ref object JobStatus, ref object ExpectedDuration, ref object ExpectedCost, ref object vars, ref object history, ref object notes, ref object WorkingTimeSpentInSecs, ref object JobOwnerID, ref object JobState, ref object JobPercent, ref object AssociatedCaseID, ref object Budget, ref object milestones, ref object HoldTime, ref object ActivationTime, ref object ExpectedFinishDate, ref object events, ref object JobType, ref object roles, ref object CaseRef, ref object JobId1, ref object FormXML, ref object FormSections)
        {
            lock (E)
            {
                object x_score = null;
                return GetJobProps8(SessionId, JobId, AssociatedJobs, ref PrimProcessId, ref PrimProcessName, ref PrimProcessType, ref Version, ref CreatorId, ref CreatorName, ref CreateDate, ref TimeSpentInSecs, ref FinishDate, ref Cost, ref JobSpend, ref JobStatus, ref ExpectedDuration, ref ExpectedCost, ref vars, ref history, ref notes, ref WorkingTimeSpentInSecs, ref JobOwnerID, ref JobState, ref JobPercent, ref AssociatedCaseID, ref Budget, ref milestones, ref HoldTime, ref ActivationTime, ref ExpectedFinishDate, ref events, ref JobType, ref roles, ref CaseRef, ref JobId1, ref FormXML, ref FormSections, ref x_score);
            }
        }

        public object GetJobProps8(object SessionId, object JobId, object AssociatedJobs, ref object PrimProcessId, ref object PrimProcessName, ref object PrimProcessType, ref object Version, ref object CreatorId, ref object CreatorName, ref object CreateDate, ref object TimeSpentInSecs, ref object FinishDate, ref object Cost, ref object JobSpend, ref object JobStatus, ref object ExpectedDuration, ref object ExpectedCost, ref object vars, ref object history, ref object notes, ref object WorkingTimeSpentInSecs, ref object JobOwnerID, ref object JobState, ref object JobPercent, ref object AssociatedCaseID, ref object Budget, ref object milestones, ref object HoldTime, ref object ActivationTime, ref object ExpectedFinishDate, ref object events, ref object JobType, ref object roles, ref object CaseRef, ref object JobId1, ref object FormXML, ref object FormSections, ref object score)
        {
            lock (E)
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
                JobSpend = job.Spend;
                JobStatus = job.Status;
                ExpectedDuration = job.Process.Nodes.Sum(n => n.Type == NodeManual ? n.DurationSecs : 0);
                ExpectedCost = 0d;
                vars = VariableArray(job.Variables.Values);
                history = Shape("ActivityHistory3", job.History.Select(h => E.Row(h, job)));
                notes = Shape("Notes", job.Notes.Select(n => Row("Creator", n.Creator, "CreationDate", n.Created, "Note", n.Text, "ResourceId", n.ResourceId)));
                WorkingTimeSpentInSecs = TimeSpentInSecs;
                JobOwnerID = job.OwnerId;
                JobState = job.State;
                JobPercent = (short)(job.Status == JobComplete ? 100 : 100 * job.History.Count(h => h.Status == HistCompleted) / Math.Max(1, job.Process.Nodes.Count));
                AssociatedCaseID = "";
                Budget = 0d;
                milestones = Shape("Milestones", job.Milestones.Select(m => Row("Milestone", m.Name, "TargetTime", m.Target, "ActualTime", m.Actual)));
                HoldTime = "";
                ActivationTime = "";
                ExpectedFinishDate = job.DueDate;
                events = Shape("Events", job.Events.Select(ev => Row("Event", ev[0], "EventSource", ev[1], "RaiseDateTime", ev[2])));
                JobType = (short)0;
                roles = Shape("RoleInfo", job.Roles.Select(r => Row("RoleType", (short)0, "RoleName", r.Key, "RoleID", r.Key,
                    "x3", Shape("RoleMember", r.Value.Select(m => Row("RoleMemberId", m, "RoleMemberName", E.ResourceName(m)))))).ToList());
                CaseRef = job.CaseRef;
                JobId1 = job.Id;
                FormXML = "";
                FormSections = "";
                score = 0;
                return null;
            }
        }

        public object GetJobVariableHistory(object SessionId, object JobID, object NodeID, object EPC, object UsePerformDate, object PerformDate)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(JobID);
                // A node id below 0 takes the changes of every node; with UsePerformDate only the changes made from PerformDate on.
                return Shape("JobVarHistoryDetails", job.VariableHistory.Where(c => (I16(NodeID) < 0 || (c.NodeId == I16(NodeID) && c.Epc == I16(EPC)))
                    && (!B(UsePerformDate) || c.When >= Dt(PerformDate))).Select(c => Row("VAR_ID", c.VarId, "VAR_TYPE", c.Type,
                    "SET_TIME", c.When.AddTicks(-(c.When.Ticks % TimeSpan.TicksPerSecond)), "SET_MILLI_SECOND", c.When.Millisecond,
                    "VAR_VALUE_BEFORE", c.Before is DateTime ? ((DateTime)c.Before).ToString("s") : S(c.Before),
                    "VAR_VALUE_AFTER", c.After is DateTime ? ((DateTime)c.After).ToString("s") : S(c.After))));
            }
        }

        public object GetJobVariableValue(object SessionId, object JobId, object VarId)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineVariable v = E.Job(JobId).Variables.Values.FirstOrDefault(x => string.Equals(x.Id, S(VarId), StringComparison.OrdinalIgnoreCase)
                    || string.Equals(x.Name, S(VarId), StringComparison.OrdinalIgnoreCase));
                if (v == null) throw Error(E_UNKNOWN_NODE, "Variable '" + S(VarId) + "' does not exist in job '" + S(JobId) + "'.");
                return v.Value;
            }
        }

        public object GetJobVariablesValues(object SessionId, object JobId, object VarIdsAarray)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(JobId);
                return Shape("VariableValueInfo", ((object[])VarIdsAarray).Select(n => { EngineVariable v = job.Variables.Values.FirstOrDefault(x => string.Equals(x.Id, S(n), StringComparison.OrdinalIgnoreCase) || string.Equals(x.Name, S(n), StringComparison.OrdinalIgnoreCase)); return Row("x0", v == null ? null : v.Value, "IsFound", v != null); }));
            }
        }

        public object GetJobsSummary(object SessionId, object CaseRef, object UseCaseRef, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object CategoryId, object UseCategoryId, object SearchInSubCategories, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object objFieldFilterArray, object objFieldFilterOp, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object UseJobType, object JobType, object objTheTemplate, object GroupByStandardField, object GroupByMetaDataField, object AggregateStandardField, object AggregateMetaDataField, object AggregateType)
        {
            lock (E)
            {
                E.Session(SessionId);
                HashSet<string> categories = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { S(CategoryId) };
                for (int added = 1; B(SearchInSubCategories) && added > 0; )
                {
                    List<string> subs = E.Categories.Where(c => categories.Contains(c[2]) && !categories.Contains(c[0])).Select(c => c[0]).ToList();
                    subs.ForEach(c => categories.Add(c));
                    added = subs.Count;
                }
                IEnumerable<EngineJob> jobs = SearchJobs(UseCreatorId, CreatorId, UseProcessId, ProcessId, UseVersion, Version, Status, UseStartTimeFrom, StartTimeFrom, UseStartTimeTo, StartTimeTo, UseFinishTimeFrom, FinishTimeFrom, UseFinishTimeTo, FinishTimeTo,
                    UseCaseRef, CaseRef, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobPriority, JobPriority, null, null, null, WorkQueDefnName, objFieldFilterArray, objFieldFilterOp);
                jobs = jobs.Where(j => (!B(UseCategoryId) || categories.Contains(j.Process.CategoryId)) && (!B(UseDueDateFrom) || j.DueDate >= Dt(DueDateFrom))
                    && (!B(UseDueDateTo) || j.DueDate <= Dt(DueDateTo)) && (!B(UseJobType) || I16(JobType) == 0)
                    && (!B(UseOriginServerId) || string.Equals(S(OriginServerId), E.ServerId, StringComparison.OrdinalIgnoreCase)));
                return Summarise("JobsSummaryData", jobs, j => E.JobField(j, I16(GroupByStandardField), S(GroupByMetaDataField)),
                    j => E.JobField(j, I16(AggregateStandardField), S(AggregateMetaDataField)), I16(AggregateType));
            }
        }

        // The job searches (GetJobsSummary, GetJobsUsingSearchCriteria2 to 9, UpdateJobOwnerUsingSearchCriteria): each filter
        // applies when its Use... flag is true; a form without a filter passes null for it.
        private List<EngineJob> SearchJobs(object UseCreatorId, object CreatorId, object UseProcessId, object ProcessId, object UseVersion, object Version, object Status, object UseStartTimeFrom,
            object StartTimeFrom, object UseStartTimeTo, object StartTimeTo, object UseFinishTimeFrom, object FinishTimeFrom, object UseFinishTimeTo, object FinishTimeTo, object UseCaseRef, object CaseRef, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object UseJobPriority, object JobPriority, object UseCategoryId, object CategoryId, object MaxNumToRetrieve, object WorkQueDefnName, object filter, object filterOperator)
        {
            return E.SearchJobs(B(UseCreatorId) ? S(CreatorId) : null, B(UseProcessId) ? S(ProcessId) : null, B(UseVersion) ? D(Version) : 0,
                I16(Status), B(UseStartTimeFrom) ? Dt(StartTimeFrom) : (DateTime?)null, B(UseStartTimeTo) ? Dt(StartTimeTo) : (DateTime?)null,
                B(UseFinishTimeFrom) ? Dt(FinishTimeFrom) : (DateTime?)null, B(UseFinishTimeTo) ? Dt(FinishTimeTo) : (DateTime?)null,
                B(UseCaseRef) ? S(CaseRef) : null, B(UseJobOwner) ? S(JobOwnerID) : null, B(UseJobState) ? S(JobStateName) : null, B(UseJobPriority) ? I16(JobPriority) : (short?)null, B(UseCategoryId) ? S(CategoryId) : null, I32(MaxNumToRetrieve), S(WorkQueDefnName), filter, I16(filterOperator));
        }

        public object GetJobsUsingSearchCriteria2(object SessionId, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object ProcTemplateArray, object CategoryId, object UseCategoryId)
        {
            lock (E)
            {
                E.Session(SessionId);
                List<EngineJob> jobs = SearchJobs(UseCreatorId, CreatorId, UseProcessId, ProcessId, UseVersion, Version, Status, UseStartTimeFrom, StartTimeFrom, UseStartTimeTo, StartTimeTo, UseFinishTimeFrom, FinishTimeFrom, UseFinishTimeTo, FinishTimeTo,
                    null, null, null, null, null, null, null, null, UseCategoryId, CategoryId, MaxNumToRetrieve, null, null, null);
                return Shape("JobDetails", jobs.Select(E.Row).ToList());
            }
        }

        public object GetJobsUsingSearchCriteria3(object SessionId, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object SearchFields, object nFilterOperator, ref object jobIds, ref object jobDetails)
        {
            lock (E)
            {
                E.Session(SessionId);
                List<EngineJob> jobs = SearchJobs(UseCreatorId, CreatorId, UseProcessId, ProcessId, UseVersion, Version, Status, UseStartTimeFrom, StartTimeFrom, UseStartTimeTo, StartTimeTo, UseFinishTimeFrom, FinishTimeFrom, UseFinishTimeTo, FinishTimeTo,
                    null, null, null, null, null, null, UseJobPriority, JobPriority, UseCategoryId, CategoryId, MaxNumToRetrieve, WorkQueDefnName, SearchFields, nFilterOperator);
                jobIds = Strings(jobs.Select(j => j.Id));
                jobDetails = Shape("ExtendedJobDetails", jobs.Select(E.Row).ToList());
                return null;
            }
        }

        public object GetJobsUsingSearchCriteria4(object SessionId, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object SearchFields, object nFilterOperator, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, ref object jobIds, ref object jobDetails)
        {
            lock (E)
            {
                E.Session(SessionId);
                List<EngineJob> jobs = SearchJobs(UseCreatorId, CreatorId, UseProcessId, ProcessId, UseVersion, Version, Status, UseStartTimeFrom, StartTimeFrom, UseStartTimeTo, StartTimeTo, UseFinishTimeFrom, FinishTimeFrom, UseFinishTimeTo, FinishTimeTo,
                    null, null, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobPriority, JobPriority, UseCategoryId, CategoryId, MaxNumToRetrieve, WorkQueDefnName, SearchFields, nFilterOperator);
                jobIds = Strings(jobs.Select(j => j.Id));
                jobDetails = Shape("ExtendedJobDetails", jobs.Select(E.Row).ToList());
                return null;
            }
        }

        public object GetJobsUsingSearchCriteria5(object SessionId, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object objFilter, object filterOperator, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object _searchCriteria, ref object MetaFieldDetails, ref object jobDetails)
        {
            lock (E)
            {
                E.Session(SessionId);
                List<EngineJob> jobs = SearchJobs(UseCreatorId, CreatorId, UseProcessId, ProcessId, UseVersion, Version, Status, UseStartTimeFrom, StartTimeFrom, UseStartTimeTo, StartTimeTo, UseFinishTimeFrom, FinishTimeFrom, UseFinishTimeTo, FinishTimeTo,
                    null, null, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobPriority, JobPriority, UseCategoryId, CategoryId, MaxNumToRetrieve, WorkQueDefnName, objFilter, filterOperator);
                MetaFieldDetails = null;
                jobDetails = Shape("ExtendedJobDetails", jobs.Select(E.Row).ToList());
                return null;
            }
        }

        public object GetJobsUsingSearchCriteria6(object SessionId, object CaseRef, object UseCaseRef, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object objFilter, object filterOperator, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object UseJobType, object JobType, object _searchCriteria, ref object MetaFieldDetails, ref object jobDetails)
        {
            lock (E)
            {
                E.Session(SessionId);
                List<EngineJob> jobs = SearchJobs(UseCreatorId, CreatorId, UseProcessId, ProcessId, UseVersion, Version, Status, UseStartTimeFrom, StartTimeFrom, UseStartTimeTo, StartTimeTo, UseFinishTimeFrom, FinishTimeFrom, UseFinishTimeTo, FinishTimeTo,
                    UseCaseRef, CaseRef, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobPriority, JobPriority, UseCategoryId, CategoryId, MaxNumToRetrieve, WorkQueDefnName, objFilter, filterOperator);
                MetaFieldDetails = null;
                jobDetails = Shape("ExtendedJobDetails2", jobs.Select(E.Row).ToList());
                return null;
            }
        }

        public object GetJobsUsingSearchCriteria7(object SessionId, object CaseRef, object UseCaseRef, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object objFilter, object filterOperator, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object UseJobType, object JobType, object _searchCriteria, ref object MetaFieldDetails, ref object jobDetails, ref object jobCount)
        {
            lock (E)
            {
                E.Session(SessionId);
                List<EngineJob> jobs = SearchJobs(UseCreatorId, CreatorId, UseProcessId, ProcessId, UseVersion, Version, Status, UseStartTimeFrom, StartTimeFrom, UseStartTimeTo, StartTimeTo, UseFinishTimeFrom, FinishTimeFrom, UseFinishTimeTo, FinishTimeTo,
                    UseCaseRef, CaseRef, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobPriority, JobPriority, UseCategoryId, CategoryId, MaxNumToRetrieve, WorkQueDefnName, objFilter, filterOperator);
                MetaFieldDetails = null;
                jobDetails = Shape("ExtendedJobDetails3", jobs.Select(E.Row).ToList());
                jobCount = jobs.Count;
                return null;
            }
        }

        public object GetJobsUsingSearchCriteria8(object SessionId, object CaseRef, object UseCaseRef, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object SearchInSubCategories, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object objFilter, object filterOperator, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object UseJobType, object JobType, object _searchCriteria, ref object MetaFieldDetails, ref object jobDetails, ref object jobCount)
        {
            lock (E)
            {
                E.Session(SessionId);
                List<EngineJob> jobs = SearchJobs(UseCreatorId, CreatorId, UseProcessId, ProcessId, UseVersion, Version, Status, UseStartTimeFrom, StartTimeFrom, UseStartTimeTo, StartTimeTo, UseFinishTimeFrom, FinishTimeFrom, UseFinishTimeTo, FinishTimeTo,
                    UseCaseRef, CaseRef, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobPriority, JobPriority, UseCategoryId, CategoryId, MaxNumToRetrieve, WorkQueDefnName, objFilter, filterOperator);
                MetaFieldDetails = Shape("ExtendedMetaFieldDetails", new Dictionary<string, object>[0]);
                jobDetails = Shape("ExtendedJobDetails3", jobs.Select(E.Row));
                jobCount = jobs.Count;
                return null;
            }
        }

        public object GetJobsUsingSearchCriteria9(object SessionId, object CaseRef, object UseCaseRef, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object SearchInSubCategories, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object objFilter, object filterOperator, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object UseJobType, object JobType, object _searchCriteria, object UseScoreFilter, object objScoreFilter, object scoreFilterOperator, object OnlyReturnNonArchivedJobs, ref object MetaFieldDetails, ref object jobDetails, ref object jobCount)
        {
            lock (E)
            {
                E.Session(SessionId);
                List<EngineJob> jobs = SearchJobs(UseCreatorId, CreatorId, UseProcessId, ProcessId, UseVersion, Version, Status, UseStartTimeFrom, StartTimeFrom, UseStartTimeTo, StartTimeTo, UseFinishTimeFrom, FinishTimeFrom, UseFinishTimeTo, FinishTimeTo,
                    UseCaseRef, CaseRef, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobPriority, JobPriority, UseCategoryId, CategoryId, MaxNumToRetrieve, WorkQueDefnName, objFilter, filterOperator);
                MetaFieldDetails = Shape("ExtendedMetaFieldDetails", new Dictionary<string, object>[0]);
                jobDetails = Shape("ExtendedJobDetails4", jobs.Select(E.Row));
                jobCount = jobs.Count;
                return null;
            }
        }

        public object GetLoggedOnUserName(object SessionId, ref object objReturn)
        {
            lock (E)
            {
                objReturn = E.Resource(E.Session(SessionId).ResourceId).Name;
                return null;
            }
        }

        public object GetMapVersions(object SessionId, object ProcessId, object MapStatus, object AccessType)
        {
            lock (E)
            {
                E.Session(SessionId);
                string name = E.Process(ProcessId).Name;
                return Shape("MapVersionDetails", E.Processes.Where(p => p.Name == name).Select(p => Row("ProcessId", p.Id, "ProcessName", p.Name, "Version", p.Version)));
            }
        }

        public object GetMembersInGroupForServer(object SessionId, object ResourceId, object ServerId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("WorkersInfo", E.Resource(ResourceId).Members.Where(E.Resources.ContainsKey).Select(m => E.Row(E.Resources[m])).Where(r => (string)r["ServerId"] == S(ServerId)));
            }
        }

        public object GetMilestones(object SessionId, object JobID)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("Milestones", E.Job(JobID).Milestones.Select(m => Row("Milestone", m.Name, "TargetTime", m.Target, "ActualTime", m.Actual)));
            }
        }

        public object GetNoteTypeFromID(object sessionId, object noteTypeId)
        {
            lock (E)
            {
                E.Session(sessionId);
                string name;
                if (!E.NoteTypes.TryGetValue(I32(noteTypeId), out name)) throw Error(E_UNKNOWN_NODE, "Note type " + I32(noteTypeId) + " does not exist.");
                return name;
            }
        }

        public object GetNotes(object SessionId, object JobId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("Notes", E.Job(JobId).Notes.Select(n => Row("Creator", n.Creator, "CreationDate", n.Created, "Note", n.Text, "ResourceId", n.ResourceId)));
            }
        }

        public object GetNotes2(object SessionId, object JobId, object resourceFilter, object resourceID, object useNoteType, object noteTypeID)
        {
            lock (E)
            {
                E.Session(SessionId);
                IEnumerable<EngineNote> notes = E.Job(JobId).Notes;
                if (B(resourceFilter)) notes = notes.Where(n => string.Equals(n.ResourceId, S(resourceID), StringComparison.OrdinalIgnoreCase));
                if (B(useNoteType)) notes = notes.Where(n => n.TypeId == I32(noteTypeID));
                return Shape("Notes2", notes.Select(n => Row("Creator", n.Creator, "CreationDate", n.Created, "Note", n.Text, "ResourceId", n.ResourceId,
                    "noteTypeID", n.TypeId, "noteTypeDescription", E.NoteTypes.ContainsKey(n.TypeId) ? E.NoteTypes[n.TypeId] : "")));
            }
        }

        public object GetNumberOfActivitiesUsingCriteria(object SessionId, object UsingJobId, object JobId, object UsingStatus, object Status)
        {
            lock (E)
            {
                E.Session(SessionId);
                return E.Activities.Count(a => (!B(UsingJobId) || string.Equals(a.Job.Id, S(JobId), StringComparison.OrdinalIgnoreCase))
                    && (!B(UsingStatus) || a.Status == I16(Status)));
            }
        }

        public object GetProcessHistory(object SessionId, object JobID, object AssociatedJobs)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(JobID);
                return Shape("ActivityHistory2", job.History.Select(h => E.Row(h, job)));
            }
        }

        public object GetProcessInitialisation(object SessionId, object ProcessId, ref object sections, ref object form)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineProcess proc = E.Process(ProcessId);
                // The stand-in's maps carry no forms: the initialisation is the map's variables with their start values.
                sections = "";
                form = "";
                return Shape("VariableDisplayName", proc.Variables.Select(v => Row("Name", v.Name, "Type", v.Type, "DisplayName", v.DisplayName, "Value", v.Value)));
            }
        }

        public object GetRoles(object SessionId, object JobID)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(JobID);
                return Shape("RoleInfo", job.Roles.Select(r => Row("RoleType", (short)0, "RoleName", r.Key, "RoleID", r.Key,
                    "x3", Shape("RoleMember", r.Value.Select(m => Row("RoleMemberId", m, "RoleMemberName", E.ResourceName(m)))))).ToList());
            }
        }

        public object GetRootCategories(object sessionId)
        {
            lock (E)
            {
                E.Session(sessionId);
                return Shape("RootSubCategory", E.Categories.Where(c => c[2] == "").Select(c => Row("CategoryId", c[0], "CategoryName", c[1])));
            }
        }

        public object GetServerID(object SessionId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return E.ServerId;
            }
        }

        public object GetServerVariablesValues(object SessionId, object VarIdsAarray)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("VariableValueInfo", ((object[])VarIdsAarray).Select(n => { object v; bool found = E.ServerVariables.TryGetValue(S(n), out v); return Row("x0", v, "IsFound", found); }));
            }
        }

        public object GetStateChangeHistory(object SessionId, object JobId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("StateHistory", E.Job(JobId).StateHistory.Select(h => Row("sState", h[1], "sResourceName", h[2], "sPerformedTime", h[3])));
            }
        }

        public object GetSubJobDetails(object SessionID, object JobID, object SubJobID, object SubProcessID, object SubJobVersion, object JobDatabase, ref object Variables, ref object ActivityHistory)
        {
            lock (E)
            {
                E.Session(SessionID);
                E.Job(JobID);
                EngineJob sub = E.Job(S(SubJobID).Length > 0 ? SubJobID : JobID);
                if (S(SubProcessID).Length > 0 && !string.Equals(sub.Process.Id, S(SubProcessID), StringComparison.OrdinalIgnoreCase))
                    throw Error(E_UNKNOWN_PROCESS, "Job '" + sub.Id + "' is not of process '" + S(SubProcessID) + "'.");
                Variables = Shape("Variable", sub.Variables.Values.Select(v => Row("Name", v.Name, "Type", v.Type, "Value", v.Value)));
                ActivityHistory = Shape("ActivityHistory", sub.History.Select(h => E.Row(h, sub)));
                return null;
            }
        }

        public object GetSubJobID(object SessionId, object JobId, object EmbeddedProcessCount, out object outParameter)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.Job(JobId);
                throw Error(E_UNKNOWN_NODE, "Job '" + S(JobId) + "' has no embedded process " + I16(EmbeddedProcessCount) + ".");
            }
        }

        public object GetSubJobXMLMapControlData(object SessionId, object SubjobID, object ProcessID, object Version)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(SubjobID);
                return E.MapXml(E.Process(ProcessID, Version), job, true).ToString();
            }
        }

        public object GetTrustedDomains()
        {
            lock (E)
            {
                return Strings(E.Resources.Values.Where(r => r.NtName.Contains("\\")).Select(r => r.NtName.Substring(0, r.NtName.IndexOf('\\'))).Distinct());
            }
        }

        public object GetUpdatedMilestones(object LastUpdatedDateTime, object p1)
        {
            lock (E)
            {
                return Shape("Milestone", E.Jobs.Values.SelectMany(j => j.Milestones.Where(m => m.LastUpdated > Dt(LastUpdatedDateTime))
                    .Select(m => Row("OwnerID", j.Id, "Name", m.Name, "LastUpdatedTime", m.LastUpdated, "JobType", (short)0, "RootJobID", j.Id,
                        "AssociatedCaseID", j.CaseRef, "TargetTime", m.Target, "ActualTime", m.Actual))).ToList());
            }
        }

        public object GetUserCount(object SessionId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return E.Sessions.Count;
            }
        }

        public object GetVariables(object SessionId, object OwnerId, object Version)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job;
                if (E.Jobs.TryGetValue(S(OwnerId), out job))
                    return VariableArray(job.Variables.Values);
                return VariableArray(E.Process(OwnerId, Version).Variables);
            }
        }

        public object GetWorkQueue(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDateDue, object ActivityTypeFilter, out object LastDate, out object oWorkq)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionId);
                List<EngineActivity> q = E.WorkQueue(s, null, true, I32(NumberOfActivities), B(UseStartDueDate), Dt(StartDateDue), null, false, 0);
                LastDate = q.Count > 0 ? q[q.Count - 1].DueDate : DateTime.MinValue;
                oWorkq = Shape("WorkQActivity", q.Select(E.Row));
                return null;
            }
        }

        public object GetWorkQueue10(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object UseStartPendingTime, object StartPendingTime, object p6, object WrkQueueDefnName, object Filter, object FilterOperator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, object bUseActivityRAGStatus, object ActivityRAGStatus, object useScoreFilter, object scoreFilterObj, object ScoreFilterOperator, ref object JobIds, ref object LastDueDate, ref object LastPendingTime, ref object LastPriority, ref object FirstDueDate, ref object FirstPendingTime, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            lock (E)
            {
                SearchWorkQueue(SessionId, NumberOfActivities, UseStartDueDate, StartDueDate, WrkQueueDefnName, Filter, FilterOperator, ReturnJobIds, UsePriority, PrioritiesToRetrieve, ActivityName, ResourceID, CombinedWorkqueue, bUseJobState, JobState, "ExtendedWorkQActivity7",
                    out JobIds, out LastDueDate, out LastPendingTime, out LastPriority, out FirstDueDate, out FirstPendingTime, out FirstPriority, out NumActivitiesObtained, out ActivityValues);
                return null;
            }
        }

        public object GetWorkQueue2(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, ref object JobIds, ref object DueDate, ref object LastPriority, ref object ActivityValues)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionId);
                List<EngineActivity> q = E.WorkQueue(s, null, true, I32(NumberOfActivities), B(UseStartDueDate), Dt(StartDueDate), null, I16(UsePriority) != 0, I16(PrioritiesToRetrieve), S(WrkQueueDefnName), Filter, I16(Operator));
                E.WorkQueueResult(q, ReturnJobIds, "ExtendedWorkQActivity", out JobIds, out DueDate, out _, out LastPriority, out _, out _, out _, out _, out ActivityValues);
                return null;
            }
        }

        public object GetWorkQueue3(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object PageDirection, ref object JobIds, ref object LastDueDate, ref object LastPriority, ref object FirstDueDate, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            lock (E)
            {
                SearchWorkQueue(SessionId, NumberOfActivities, UseStartDueDate, StartDueDate, WrkQueueDefnName, Filter, Operator, ReturnJobIds, UsePriority, PrioritiesToRetrieve, ActivityName, ResourceID, CombinedWorkqueue, null, null, "ExtendedWorkQActivity",
                    out JobIds, out LastDueDate, out _, out LastPriority, out FirstDueDate, out _, out FirstPriority, out NumActivitiesObtained, out ActivityValues);
                return null;
            }
        }

        public object GetWorkQueue4(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object p4, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, ref object JobIds, ref object LastDueDate, ref object LastPriority, ref object FirstDueDate, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            lock (E)
            {
                SearchWorkQueue(SessionId, NumberOfActivities, UseStartDueDate, StartDueDate, WrkQueueDefnName, Filter, Operator, ReturnJobIds, UsePriority, PrioritiesToRetrieve, ActivityName, ResourceID, CombinedWorkqueue, bUseJobState, JobState, "ExtendedWorkQActivity2",
                    out JobIds, out LastDueDate, out _, out LastPriority, out FirstDueDate, out _, out FirstPriority, out NumActivitiesObtained, out ActivityValues);
                return null;
            }
        }

        public object GetWorkQueue5(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object p4, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, object bUseActivityRAGStatus, object ActivityRAGStatus, ref object JobIds, ref object LastDueDate, ref object LastPriority, ref object FirstDueDate, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            lock (E)
            {
                SearchWorkQueue(SessionId, NumberOfActivities, UseStartDueDate, StartDueDate, WrkQueueDefnName, Filter, Operator, ReturnJobIds, UsePriority, PrioritiesToRetrieve, ActivityName, ResourceID, CombinedWorkqueue, bUseJobState, JobState, "ExtendedWorkQActivity3",
                    out JobIds, out LastDueDate, out _, out LastPriority, out FirstDueDate, out _, out FirstPriority, out NumActivitiesObtained, out ActivityValues);
                return null;
            }
        }

        public object GetWorkQueue6(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object UseStartPendingTime, object StartPendingTime, object p6, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, ref object JobIds, ref object LastDueDate, ref object LastPendingTime, ref object LastPriority, ref object FirstDueDate, ref object FirstPendingTime, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            lock (E)
            {
                SearchWorkQueue(SessionId, NumberOfActivities, UseStartDueDate, StartDueDate, WrkQueueDefnName, Filter, Operator, ReturnJobIds, UsePriority, PrioritiesToRetrieve, ActivityName, ResourceID, CombinedWorkqueue, bUseJobState, JobState, "ExtendedWorkQActivity4",
                    out JobIds, out LastDueDate, out LastPendingTime, out LastPriority, out FirstDueDate, out FirstPendingTime, out FirstPriority, out NumActivitiesObtained, out ActivityValues);
                return null;
            }
        }

        public object GetWorkQueue7(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object UseStartPendingTime, object StartPendingTime, object p6, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, object bUseActivityRAGStatus, object ActivityRAGStatus, ref object JobIds, ref object LastDueDate, ref object LastPendingTime, ref object LastPriority, ref object FirstDueDate, ref object FirstPendingTime, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            lock (E)
            {
                SearchWorkQueue(SessionId, NumberOfActivities, UseStartDueDate, StartDueDate, WrkQueueDefnName, Filter, Operator, ReturnJobIds, UsePriority, PrioritiesToRetrieve, ActivityName, ResourceID, CombinedWorkqueue, bUseJobState, JobState, "ExtendedWorkQActivity5",
                    out JobIds, out LastDueDate, out LastPendingTime, out LastPriority, out FirstDueDate, out FirstPendingTime, out FirstPriority, out NumActivitiesObtained, out ActivityValues);
                return null;
            }
        }

        public object GetWorkQueue8(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object UseStartPendingTime, object StartPendingTime, object p6, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, object bUseActivityRAGStatus, object ActivityRAGStatus, ref object JobIds, ref object LastDueDate, ref object LastPendingTime, ref object LastPriority, ref object FirstDueDate, ref object FirstPendingTime, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            lock (E)
            {
                SearchWorkQueue(SessionId, NumberOfActivities, UseStartDueDate, StartDueDate, WrkQueueDefnName, Filter, Operator, ReturnJobIds, UsePriority, PrioritiesToRetrieve, ActivityName, ResourceID, CombinedWorkqueue, bUseJobState, JobState, "ExtendedWorkQActivity5",
                    out JobIds, out LastDueDate, out LastPendingTime, out LastPriority, out FirstDueDate, out FirstPendingTime, out FirstPriority, out NumActivitiesObtained, out ActivityValues);
                return null;
            }
        }

        public object GetWorkQueue9(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object UseStartPendingTime, object StartPendingTime, object p6, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobRAGStatus, object JobRAGStatus, object bUseJobState, object JobState, object PageDirection, object bUseActivityRAGStatus, object ActivityRAGStatus, ref object JobIds, ref object LastDueDate, ref object LastPendingTime, ref object LastPriority, ref object FirstDueDate, ref object FirstPendingTime, ref object FirstPriority, ref object NumActivitiesObtained, ref object ActivityValues)
        {
            lock (E)
            {
                SearchWorkQueue(SessionId, NumberOfActivities, UseStartDueDate, StartDueDate, WrkQueueDefnName, Filter, Operator, ReturnJobIds, UsePriority, PrioritiesToRetrieve, ActivityName, ResourceID, CombinedWorkqueue, bUseJobState, JobState, "ExtendedWorkQActivity6",
                    out JobIds, out LastDueDate, out LastPendingTime, out LastPriority, out FirstDueDate, out FirstPendingTime, out FirstPriority, out NumActivitiesObtained, out ActivityValues);
                return null;
            }
        }

        // GetWorkQueue3 to 10: the work queue of the session's resource (or ResourceID's), with bUseJobState only the jobs in JobState,
        // and its outputs (E.WorkQueueResult); the caller holds the engine's lock.
        private void SearchWorkQueue(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object WrkQueueDefnName, object Filter, object Operator, object ReturnJobIds, object UsePriority, object PrioritiesToRetrieve, object ActivityName, object ResourceID, object CombinedWorkqueue, object bUseJobState, object JobState, string shape,
            out object JobIds, out object LastDueDate, out object LastPendingTime, out object LastPriority, out object FirstDueDate, out object FirstPendingTime, out object FirstPriority, out object NumActivitiesObtained, out object ActivityValues)
        {
            EngineSession s = E.Session(SessionId);
            List<EngineActivity> q = E.WorkQueue(s, S(ResourceID), B(CombinedWorkqueue), I32(NumberOfActivities), B(UseStartDueDate), Dt(StartDueDate), S(ActivityName), I16(UsePriority) != 0, I16(PrioritiesToRetrieve), S(WrkQueueDefnName), Filter, I16(Operator));
            if (B(bUseJobState)) q = q.Where(a => string.Equals(a.Job.State, S(JobState), StringComparison.OrdinalIgnoreCase)).ToList();
            E.WorkQueueResult(q, ReturnJobIds, shape, out JobIds, out LastDueDate, out LastPendingTime, out LastPriority, out FirstDueDate, out FirstPendingTime, out FirstPriority, out NumActivitiesObtained, out ActivityValues);
        }

        public object GetWorkQueueUsingActivityName(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDateDue, object ActivityTypeFilter, object ActivityName, out object LastDate, out object oWorkq)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionId);
                List<EngineActivity> q = E.WorkQueue(s, null, true, I32(NumberOfActivities), B(UseStartDueDate), Dt(StartDateDue), S(ActivityName), false, 0);
                LastDate = q.Count > 0 ? q[q.Count - 1].DueDate : DateTime.MinValue;
                oWorkq = Shape("WorkQActivity", q.Select(E.Row));
                return null;
            }
        }

        public object GetWorkQueueUsingActivityName2(object SessionId, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object ActivityName, object WrkQueueDefnName, object SearchFields, object nFilterOperator, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, ref object JobIds, ref object LastDueDateValue, ref object LastPriority, ref object returnedActivityList)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionId);
                List<EngineActivity> q = E.WorkQueue(s, null, true, I32(NumberOfActivities), B(UseStartDueDate), Dt(StartDueDate), S(ActivityName), I16(UsePriority) != 0, I16(PriorityToRetrieve), S(WrkQueueDefnName), SearchFields, I16(nFilterOperator));
                E.WorkQueueResult(q, ReturnJobIds, "ExtendedWorkQActivity", out JobIds, out LastDueDateValue, out _, out LastPriority, out _, out _, out _, out _, out returnedActivityList);
                return null;
            }
        }

        public object GetWorkerGroupsForServer(object SessionId, object ServerId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("WorkersInfo", E.Resources.Values.Where(r => r.IsGroup && r.ServerId == S(ServerId)).Select(E.Row));
            }
        }

        public object GetWorkersForServer(object SessionId, object ServerId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("WorkersInfo", E.Resources.Values.Where(r => !r.IsGroup && r.ServerId == S(ServerId)).Select(E.Row));
            }
        }

        public object GetWorkqueueOverviewForResource(object SessionId, object ResourceId, object GetIndividualWorkLoad, object GetCombinedWorkLoad, object GetWorkqueueDefinitionWorkLoads, object UseStartDate, object StartDate, object UseEndDate, object EndDate, ref object ivWorkLoadTotalSeconds, ref object ivDays, ref object ivHrs, ref object ivMins, ref object ivSecs, ref object ivACount, ref object cbWorkLoadTotalSeconds, ref object cbDays, ref object cbHrs, ref object cbMins, ref object cbSecs, ref object cbACount, ref object wQDefWorkLoads)
        {
            lock (E)
            {
                Workload(SessionId, ResourceId, GetIndividualWorkLoad, GetCombinedWorkLoad, UseStartDate, StartDate, UseEndDate, EndDate, null, null,
                    out ivWorkLoadTotalSeconds, out ivDays, out ivHrs, out ivMins, out ivSecs, out ivACount, out cbWorkLoadTotalSeconds, out cbDays, out cbHrs, out cbMins, out cbSecs, out cbACount, out wQDefWorkLoads, out _);
                return null;
            }
        }

        public object GetWorkqueueOverviewForResource2(object SessionId, object ResourceId, object GetIndividualWorkLoad, object GetCombinedWorkLoad, object GetWorkqueueDefinitionWorkLoads, object UseStartDate, object StartDate, object UseEndDate, object EndDate, object UseCategory, object CategoryID, ref object ivWorkLoadTotalSeconds, ref object ivDays, ref object ivHrs, ref object ivMins, ref object ivSecs, ref object ivACount, ref object cbWorkLoadTotalSeconds, ref object cbDays, ref object cbHrs, ref object cbMins, ref object cbSecs, ref object cbACount, ref object wQDefWorkLoads)
        {
            lock (E)
            {
                Workload(SessionId, ResourceId, GetIndividualWorkLoad, GetCombinedWorkLoad, UseStartDate, StartDate, UseEndDate, EndDate, UseCategory, CategoryID,
                    out ivWorkLoadTotalSeconds, out ivDays, out ivHrs, out ivMins, out ivSecs, out ivACount, out cbWorkLoadTotalSeconds, out cbDays, out cbHrs, out cbMins, out cbSecs, out cbACount, out wQDefWorkLoads, out _);
                return null;
            }
        }

        public object GetWorkqueueOverviewForResource3(object sessionId, object resourceId, object getIndividualWorkLoad, object getCombinedWorkLoad, object getWorkqueueDefinitionWorkLoads, object useStartDate, object startDate, object useEndDate, object endDate, object useCategory, object categoryId, ref object objIndividualWorkLoadTotalSeconds, ref object objIndividualDays, ref object objIndividualHrs, ref object objIndividualMins, ref object objIndividualSecs, ref object objIndividualApplicationCount, ref object objCombinedWorkLoadTotalSeconds, ref object objCombinedDays, ref object objCombinedHrs, ref object objCombinedMins, ref object objCombinedSecs, ref object objCombinedApplicationCount, ref object objIndividualRAGRedActivityCount, ref object objIndividualRAGAmberActivityCount, ref object objIndividualRAGGreenActivityCount, ref object objCombinedRAGRedActivityCount, ref object objCombinedRAGAmberActivityCount, ref object objCombinedRAGGreenActivityCount, ref object objWorkqueueDefinitionWorkLoads)
        {
            lock (E)
            {
                List<EngineActivity> own;
                List<EngineActivity> all = Workload(sessionId, resourceId, getIndividualWorkLoad, getCombinedWorkLoad, useStartDate, startDate, useEndDate, endDate, useCategory, categoryId,
                    out objIndividualWorkLoadTotalSeconds, out objIndividualDays, out objIndividualHrs, out objIndividualMins, out objIndividualSecs, out objIndividualApplicationCount,
                    out objCombinedWorkLoadTotalSeconds, out objCombinedDays, out objCombinedHrs, out objCombinedMins, out objCombinedSecs, out objCombinedApplicationCount, out objWorkqueueDefinitionWorkLoads, out own);
                objIndividualRAGRedActivityCount = own.Count(a => a.DueDate < DateTime.Now);
                objIndividualRAGAmberActivityCount = 0;
                objIndividualRAGGreenActivityCount = own.Count(a => a.DueDate >= DateTime.Now);
                objCombinedRAGRedActivityCount = all.Count(a => a.DueDate < DateTime.Now);
                objCombinedRAGAmberActivityCount = 0;
                objCombinedRAGGreenActivityCount = all.Count(a => a.DueDate >= DateTime.Now);
                return null;
            }
        }

        // GetWorkqueueOverviewForResource 1 to 3: the resource's own and combined work load due in the range (with UseCategory, of maps
        // in CategoryID only): total seconds, working days, hours, minutes, seconds and count; returns the combined activities and
        // gives the own ones (empty lists for the work loads not asked for). The caller holds the engine's lock.
        private List<EngineActivity> Workload(object SessionId, object ResourceId, object GetIndividualWorkLoad, object GetCombinedWorkLoad, object UseStartDate, object StartDate, object UseEndDate, object EndDate, object UseCategory, object CategoryID,
            out object ivWorkLoadTotalSeconds, out object ivDays, out object ivHrs, out object ivMins, out object ivSecs, out object ivACount, out object cbWorkLoadTotalSeconds, out object cbDays, out object cbHrs, out object cbMins, out object cbSecs, out object cbACount, out object wQDefWorkLoads, out List<EngineActivity> own)
        {
            EngineSession s = E.Session(SessionId);
            string who = E.Resource(ResourceId).Id;
            Func<bool, List<EngineActivity>> load = combined => E.WorkQueue(s, who, combined, 0, false, DateTime.MinValue, null, false, 0)
                .Where(a => (!B(UseStartDate) || a.DueDate >= Dt(StartDate)) && (!B(UseEndDate) || a.DueDate <= Dt(EndDate)) && (!B(UseCategory) || a.Job.Process.CategoryId == S(CategoryID))).ToList();
            own = B(GetIndividualWorkLoad) ? load(false) : new List<EngineActivity>();
            List<EngineActivity> all = B(GetCombinedWorkLoad) ? load(true) : new List<EngineActivity>();
            int ownSecs = own.Sum(a => a.Node.DurationSecs), allSecs = all.Sum(a => a.Node.DurationSecs);
            ivWorkLoadTotalSeconds = ownSecs;
            ivDays = ownSecs / WorkDaySeconds;
            ivHrs = ownSecs % WorkDaySeconds / 3600;
            ivMins = ownSecs % 3600 / 60;
            ivSecs = ownSecs % 60;
            ivACount = own.Count;
            cbWorkLoadTotalSeconds = allSecs;
            cbDays = allSecs / WorkDaySeconds;
            cbHrs = allSecs % WorkDaySeconds / 3600;
            cbMins = allSecs % 3600 / 60;
            cbSecs = allSecs % 60;
            cbACount = all.Count;
            wQDefWorkLoads = null;
            return all;
        }

        public object GetXMLMapControlData(object SessionId, object JobId)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(JobId);
                return E.MapXml(job.Process, job, true).ToString();
            }
        }

        public object GetXMLMapControlJobDataOnly(object SessionId, object JobId)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(JobId);
                return E.MapXml(job.Process, job, false).ToString();
            }
        }

        public object Logoff(object SessionId)
        {
            lock (E)
            {
                E.Logoff(SessionId);
                return null;
            }
        }

        public object Logon(object LogonName, object LogonType, ref object LogonId, ref object ResourceId, ref object sessionId, object UnConditional, object pwd, ref object varCheckPassword)
        {
            lock (E)
            {
                LogonResult(E.Logon(S(LogonName), I16(LogonType), B(UnConditional), null, false), out LogonId, out ResourceId, out sessionId);
                return null;
            }
        }

        public object LogonUsingPassword(object LogonName, object LogonPassword, object LogonType, ref object LogonId, ref object ResourceId, ref object sessionId, object UnConditional, object CheckPassword, ref object varCheckPassword)
        {
            lock (E)
            {
                LogonResult(E.Logon(S(LogonName), I16(LogonType), B(UnConditional), S(LogonPassword), B(CheckPassword)), out LogonId, out ResourceId, out sessionId);
                return null;
            }
        }

        // Logon and LogonUsingPassword: whether the logon succeeded, the resource and the session id (empty when it failed).
        private static void LogonResult(EngineSession s, out object LogonId, out object ResourceId, out object sessionId)
        {
            LogonId = s != null;
            ResourceId = s == null ? "" : s.ResourceId;
            sessionId = s == null ? "" : s.Id;
        }

        public object ModifyMilestone(object SessionId, object JobID, object MilestoneName, object NewTargetDate)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineMilestone m = E.Job(JobID).Milestones.FirstOrDefault(x => string.Equals(x.Name, S(MilestoneName), StringComparison.OrdinalIgnoreCase));
                if (m == null) throw Error(E_UNKNOWN_NODE, "Job '" + S(JobID) + "' has no milestone '" + S(MilestoneName) + "'.");
                m.Target = Dt(NewTargetDate);
                m.LastUpdated = DateTime.Now;
                return null;
            }
        }

        public object ModifySchedule2(object SessionId, object ScheduleId, object BusinessProcessId, object ScheduleName, object TimeSpan, object TimeSpanPeriod, object NoOfOccurances, object NoOfJobsToCreate, object ScheduleActive, object UseStartDate, object StartDate, object UseEndDate, object EndDate, object correctArray, object Monthly, object UseWeekDays, object DaysOfWeek, object OneActiveAtTime, object UseBusinessCalendar)
        {
            lock (E)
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
        }

        public object PendingActivityComplete(object SessionId, object JobId, object out1, object EmbeddedProcessCount, object NodeId)
        {
            lock (E)
            {
                E.Complete(SessionId, JobId, out1, EmbeddedProcessCount, NodeId, false);
                return null;
            }
        }

        public object PendingActivityCompleteUsingActivityName(object SessionId, object JobId, object out1, object ActivityName)
        {
            lock (E)
            {
                EngineJob job = E.Job(JobId);
                EngineActivity a = E.Activities.FirstOrDefault(x => x.Job == job && string.Equals(x.Node.Name, S(ActivityName), StringComparison.OrdinalIgnoreCase));
                if (a == null) throw Error(E_UNKNOWN_NODE, "Activity '" + S(ActivityName) + "' is not live in job '" + job.Id + "'.");
                E.Complete(SessionId, JobId, out1, a.Epc, a.Node.Id, false);
                return null;
            }
        }

        public object PerformAction(object SessionId, object JobId, object ActionType)
        {
            lock (E)
            {
                E.PerformAction(SessionId, JobId, I16(ActionType));
                return null;
            }
        }

        public object PerformActions(object SessionId, object ActionType, object objArray)
        {
            lock (E)
            {
                foreach (object jobId in (Array)objArray)
                    E.PerformAction(SessionId, jobId, I16(ActionType));
                return null;
            }
        }

        public object PerformAutoWorkAllocation(object StartDate, object EndDate)
        {
            lock (E)
            {
                E.AutoAllocate(Dt(StartDate), Dt(EndDate), 2);
                return null;
            }
        }

        public object PerformAutoWorkAllocation2(object StartDate, object EndDate, object SkillLevelSettings, object UseDesigntimeResources)
        {
            lock (E)
            {
                E.AutoAllocate(Dt(StartDate), Dt(EndDate), I16(SkillLevelSettings));
                return null;
            }
        }

        public object PerformAutoWorkAllocation3(object StartDate, object EndDate, object SkillLevelSettings, object UseDesigntimeResources, object LyncSupport, object UCMAPresenceServiceURL)
        {
            lock (E)
            {
                E.AutoAllocate(Dt(StartDate), Dt(EndDate), I16(SkillLevelSettings));
                return null;
            }
        }

        public object PlaceJobOnHold(object SessionID, object JobID, object HoldType, object ActivationDate, object ActivationPeriodWeeks, object ActivationPeriodDays, object ActivationPeriodHours, object ReasonForHold)
        {
            lock (E)
            {
                E.Session(SessionID);
                EngineJob job = E.Job(JobID);
                E.CheckLive(job);
                job.Status = 7;
                job.Events.Add(new[] { "OnHold", S(ReasonForHold), DateTime.Now.ToString("o") });
                return null;
            }
        }

        public object ProcessAutomaticActivityFailure(object ExceptionCode, object JobId, object NodeId, object EmbeddedProcessCount, object AutoActivityType, object CancelActivity)
        {
            lock (E)
            {
                EngineJob job = E.Job(JobId);
                EngineNode node = job.Process.Node(I16(NodeId));
                if (node == null) throw Error(E_UNKNOWN_NODE, "Process '" + job.Process.Name + "' has no node " + I16(NodeId) + ".");
                // The failure is kept as an exception of the job; unless cancelled, the activity is offered to the job's owner to redo.
                E.Exceptions.Add(new EngineException { Id = NewId(), JobId = job.Id, ExceptionCode = S(ExceptionCode), ProcessId = job.Process.Id, CreatorId = job.CreatorId,
                    NodeId = node.Id, Status = B(CancelActivity) ? JobComplete : JobActive, Started = DateTime.Now, Finished = B(CancelActivity) ? DateTime.Now : DateTime.MinValue });
                E.AddHistory(job, node, null, HistCancelled, 0);
                job.Events.Add(new[] { "Exception " + S(ExceptionCode), node.Name, DateTime.Now.ToString("o") });
                E.Activities.RemoveAll(a => a.Job == job && a.Node == node && a.Epc == I16(EmbeddedProcessCount));
                if (!B(CancelActivity) && job.Status == JobActive)
                    E.MakeLive(job, node, I16(EmbeddedProcessCount), job.OwnerId);
                return null;
            }
        }

        public object RaiseEvent(object SessionId, object jobid, object @Event, object EventSource)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.Job(jobid).Events.Add(new[] { S(Event), S(EventSource), DateTime.Now.ToString("o") });
                return null;
            }
        }

        public object RaiseEventUpdVars(object SessionId, object jobid, object @Event, object EventSource, object _varDef)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(jobid);
                E.SetVariables(job, _varDef);
                job.Events.Add(new[] { S(@Event), S(EventSource), DateTime.Now.ToString("o") });
                return null;
            }
        }

        public object RecoverJob(object SessionId, object JobId)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.Job(JobId);
                return null;
            }
        }

        public object RecoverJobs(object SessionId, out object info)
        {
            lock (E)
            {
                E.Session(SessionId);
                info = Strings(E.Jobs.Values.Where(j => j.Status == JobActive).Select(j => j.Id));
                return null;
            }
        }

        public object ReevaluateSkin(object SessionId, object JobId, object UpdateVariableValues, object UpdateLiveActivities)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(JobId);
                EngineProcess proc = job.Process;
                // Re-applies the job's map: variables the map has and the job lacks get their start values; live activities
                // take the priority, offered resource and due date their nodes give now.
                if (B(UpdateVariableValues))
                    foreach (EngineVariable v in proc.Variables.Where(v => !job.Variables.ContainsKey(v.Id)))
                        job.Variables[v.Id] = v.Copy();
                if (B(UpdateLiveActivities))
                    foreach (EngineActivity a in E.Activities.Where(a => a.Job == job && a.Status == ActPending))
                    {
                        a.Priority = a.Node.Priority;
                        a.ResourceId = string.IsNullOrEmpty(a.Node.ResourceId) ? job.CreatorId : a.Node.ResourceId;
                        a.DueDate = a.PendingTime.AddSeconds(a.Node.DurationSecs);
                    }
                return null;
            }
        }

        public object ReplaceRoleMembers(object SessionId, object JobID, object RoleID, object resourceIDs)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(JobID);
                job.Roles[S(RoleID)] = ((object[])resourceIDs ?? new object[0]).Select(r => E.Resource(r).Id).ToList();
                return null;
            }
        }

        public object ResetJobVariables(object SessionID, object JobID, object SubJobID, object NodeID, object EmbeddedProcessCount, object UseLatestHistory, object SetTime, object SetTimeMilliSecs)
        {
            lock (E)
            {
                E.Session(SessionID);
                EngineJob job = E.Job(S(SubJobID).Length > 0 ? SubJobID : JobID);
                // Undoes, newest first, the changes made from the given time on (or from the latest change made by the node),
                // restoring each variable's earlier value; the restoring is itself kept in the history.
                List<EngineVarChange> ofNode = job.VariableHistory.Where(c => I16(NodeID) < 0 || (c.NodeId == I16(NodeID) && c.Epc == I16(EmbeddedProcessCount))).ToList();
                DateTime from = B(UseLatestHistory) ? (ofNode.Count > 0 ? ofNode[ofNode.Count - 1].When : DateTime.MaxValue)
                    : Dt(SetTime).AddTicks(-(Dt(SetTime).Ticks % TimeSpan.TicksPerSecond)).AddMilliseconds(I16(SetTimeMilliSecs));
                DateTime now = ChangeTime(job);
                foreach (EngineVarChange c in ofNode.Where(c => c.When >= from).Reverse().ToList())
                {
                    EngineVariable v;
                    if (job.Variables.TryGetValue(c.VarId, out v)) E.Assign(job, v, c.Before, -1, 0, now);
                }
                return null;
            }
        }

        public object RetrieveSchedule2(object SessionId, object ScheduleId, ref object Reserved, ref object BusinessProcessId, ref object TimeSpan, ref object TimeSpanPeriod, ref object NoOfOccurances, ref object NoOfJobsToCreate, ref object ScheduleActive, ref object NoOfOccurancesProcessed, ref object NextDueDate, ref object UseStartDate, ref object StartDate, ref object UseEndDate, ref object EndDate, ref object InitialisationParams, ref object Monthly, ref object UseWeekDays, ref object DaysOfWeek, ref object OneActiveAtTime, ref object UseBusinessCalendar, ref object LastModifiedDate)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineSchedule s;
                if (!E.Schedules.TryGetValue(S(ScheduleId), out s)) throw Error(E_UNKNOWN_NODE, "Schedule '" + S(ScheduleId) + "' does not exist.");
                object[] v = s.Settings;
                Reserved = s.Name;
                BusinessProcessId = s.ProcessId;
                TimeSpan = I32(v[0]);
                TimeSpanPeriod = I16(v[1]);
                NoOfOccurances = I16(v[2]);
                NoOfJobsToCreate = I16(v[3]);
                UseStartDate = B(v[4]);
                StartDate = Dt(v[5]);
                UseEndDate = B(v[6]);
                EndDate = Dt(v[7]);
                InitialisationParams = v[8];
                Monthly = B(v[9]);
                UseWeekDays = B(v[10]);
                DaysOfWeek = I16(v[11]);
                OneActiveAtTime = B(v[12]);
                ScheduleActive = B(v[13]);
                UseBusinessCalendar = B(v[14]);
                NoOfOccurancesProcessed = (short)0;
                NextDueDate = B(v[4]) ? Dt(v[5]) : s.LastModified;
                LastModifiedDate = s.LastModified;
                return null;
            }
        }

        public object RetrieveSchedulePage2(object SessionId, object ScheduleId, object PageSize, ref object LastScheduleId, ref object ValuesObject)
        {
            lock (E)
            {
                E.Session(SessionId);
                List<EngineSchedule> page = E.Schedules.Values.Where(s => int.Parse(s.Id) > I32(ScheduleId)).OrderBy(s => int.Parse(s.Id)).Take(Math.Max(1, (int)I16(PageSize))).ToList();
                LastScheduleId = page.Count > 0 ? int.Parse(page[page.Count - 1].Id) : I32(ScheduleId);
                ValuesObject = Shape("SchedulePageDetails", page.Select(s => Row("ScheduleId", int.Parse(s.Id), "BusinessProcessId", s.ProcessId, "TimeSpan", s.Settings[0],
                    "NoOfOccurances", s.Settings[2], "NoOfJobsToCreate", s.Settings[3], "NextDueDate", B(s.Settings[4]) ? Dt(s.Settings[5]) : s.LastModified,
                    "Monthly", B(s.Settings[9]) ? 1 : 0, "UseStartDate", B(s.Settings[4]) ? 1 : 0, "StartDate", s.Settings[5], "UseEndDate", B(s.Settings[6]) ? 1 : 0,
                    "EndDate", s.Settings[7], "ScheduleName", s.Name, "UseWeekDays", B(s.Settings[10]) ? 1 : 0, "DaysOfWeek", s.Settings[11],
                    "ScheduleActive", B(s.Settings[13]) ? 1 : 0, "OneActiveAtTime", B(s.Settings[12]) ? 1 : 0, "UseBusinessCalendar", B(s.Settings[14]) ? 1 : 0,
                    "LastModifiedDate", s.LastModified)).ToList());
                return null;
            }
        }

        public object RevaluatePreconditon(object SessionId, object jobid)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(jobid);
                E.CheckLive(job);
                // A node whose preceding node completed after the node last did (a failed or cancelled run does not count), and
                // which is not live, becomes live again.
                foreach (EngineNode node in job.Process.Nodes.Where(n => n.Type == NodeManual))
                {
                    DateTime reached = job.History.Where(h => h.Status == HistCompleted && job.Process.Nodes.Any(p => p.Id == h.NodeId && p.Next.Contains(node.Id)))
                        .Select(h => h.When).DefaultIfEmpty(DateTime.MinValue).Max();
                    DateTime done = job.History.Where(h => h.NodeId == node.Id && h.Status == HistCompleted)
                        .Select(h => h.When).DefaultIfEmpty(DateTime.MinValue).Max();
                    if (reached > DateTime.MinValue && reached >= done && !E.Activities.Any(a => a.Job == job && a.Node == node))
                        E.MakeLive(job, node, 0);
                }
                return null;
            }
        }

        public object SaveActivity(object SessionId, object JobId, object NodeId, object EmbeddedProcessCount, object in1, object out1)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineActivity a = E.Activity(JobId, EmbeddedProcessCount, NodeId);
                E.SetVariables(a.Job, out1, a.Node.Id, a.Epc);
                return null;
            }
        }

        public object TakeActivityUsingActivityName(object SessionId, object JobId, object ActivityName, out object EmbeddedProcessCount, out object NodeId, out object InputVariables, out object OutputVariables, out object ActivityType, out object ActivityName2, out object DueDate, out object Priority, out object MethodNo, out object Script, out object ProgId, out object CreateNewJobId, out object CreateNewJobVariables, out object CreateNewJobOutVariables, out object ScriptProgID, out object UseScriptPreLoad, out object PreloadScript, out object AssocFile, out object transactionalInfo)
        {
            lock (E)
            {
                EngineJob job = E.Job(JobId);
                EngineActivity a = E.Activities.FirstOrDefault(x => x.Job == job && string.Equals(x.Node.Name, S(ActivityName), StringComparison.OrdinalIgnoreCase));
                if (a == null) throw Error(E_UNKNOWN_NODE, "Activity '" + S(ActivityName) + "' is not live in job '" + job.Id + "'.");
                NodeId = a.Node.Id;
                return TakeFound(SessionId, JobId, a, out EmbeddedProcessCount, out InputVariables, out OutputVariables, out ActivityType, out ActivityName2, out DueDate, out Priority, out MethodNo, out Script, out ProgId, out CreateNewJobId, out CreateNewJobVariables, out CreateNewJobOutVariables, out ScriptProgID, out UseScriptPreLoad, out PreloadScript, out AssocFile, out transactionalInfo);
            }
        }

        public object TakeActivityUsingActivityName2(object SessionId, object JobId, object ActivityName, out object EmbeddedProcessCount, out object NodeId, out object InputVariables, out object OutputVariables, out object ActivityType, out object ActivityName2, out object DueDate, out object Priority, out object MethodNo, out object Script, out object ProgId, out object CreateNewJobId, out object CreateNewJobVariables, out object CreateNewJobOutVariables, out object ScriptProgID, out object UseScriptPreLoad, out object PreloadScript, out object AssocFile, out object transactionalInfo)
        {
            lock (E)
            {
                return TakeActivityUsingActivityName(SessionId, JobId, ActivityName, out EmbeddedProcessCount, out NodeId, out InputVariables, out OutputVariables, out ActivityType, out ActivityName2, out DueDate, out Priority, out MethodNo, out Script, out ProgId, out CreateNewJobId, out CreateNewJobVariables, out CreateNewJobOutVariables, out ScriptProgID, out UseScriptPreLoad, out PreloadScript, out AssocFile, out transactionalInfo);
            }
        }

        public object TakeActivityUsingActivityNameAndProcess(object SessionId, object JobId, object ProcessId, object ActivityName, out object EmbeddedProcessCount, out object NodeId, out object InputVariables, out object OutputVariables, out object ActivityType, out object ActivityName2, out object DueDate, out object Priority, out object MethodNo, out object Script, out object ProgId, out object CreateNewJobId, out object CreateNewJobVariables, out object CreateNewJobOutVariables, out object ScriptProgID, out object UseScriptPreLoad, out object PreloadScript, out object AssocFile, out object transactionalInfo)
        {
            lock (E)
            {
                EngineJob job = E.Job(JobId);
                EngineActivity a = E.Activities.FirstOrDefault(x => x.Job == job && string.Equals(x.Node.Name, S(ActivityName), StringComparison.OrdinalIgnoreCase) && x.Job.Process.Id == S(ProcessId));
                if (a == null) throw Error(E_UNKNOWN_NODE, "Activity '" + S(ActivityName) + "' is not live in job '" + job.Id + "'.");
                NodeId = a.Node.Id;
                return TakeFound(SessionId, JobId, a, out EmbeddedProcessCount, out InputVariables, out OutputVariables, out ActivityType, out ActivityName2, out DueDate, out Priority, out MethodNo, out Script, out ProgId, out CreateNewJobId, out CreateNewJobVariables, out CreateNewJobOutVariables, out ScriptProgID, out UseScriptPreLoad, out PreloadScript, out AssocFile, out transactionalInfo);
            }
        }

        public object TakeActivityUsingProcess(object SessionId, object JobId, object ProcessId, object NodeId, out object EmbeddedProcessCount, out object InputVariables, out object OutputVariables, out object ActivityType, out object ActivityName, out object DueDate, out object Priority, out object MethodNo, out object Script, out object ProgId, out object CreateNewJobId, out object CreateNewJobVariables, out object CreateNewJobOutVariables, out object ScriptProgID, out object UseScriptPreLoad, out object PreloadScript, out object AssocFile, out object transactionalInfo)
        {
            lock (E)
            {
                EngineJob job = E.Job(JobId);
                EngineActivity a = E.Activities.FirstOrDefault(x => x.Job == job && x.Node.Id == I16(NodeId) && x.Job.Process.Id == S(ProcessId));
                if (a == null) throw Error(E_UNKNOWN_NODE, "Node " + I16(NodeId) + " of process '" + S(ProcessId) + "' is not live in job '" + job.Id + "'.");
                return TakeFound(SessionId, JobId, a, out EmbeddedProcessCount, out InputVariables, out OutputVariables, out ActivityType, out ActivityName, out DueDate, out Priority, out MethodNo, out Script, out ProgId, out CreateNewJobId, out CreateNewJobVariables, out CreateNewJobOutVariables, out ScriptProgID, out UseScriptPreLoad, out PreloadScript, out AssocFile, out transactionalInfo);
            }
        }

        // TakeActivityUsingActivityName, ...Name2, ...NameAndProcess and ...UsingProcess: takes the live activity a found in job JobId
        // (TakePendingActivity3) and gives what it gives; the caller holds the engine's lock.
        private object TakeFound(object SessionId, object JobId, EngineActivity a, out object EmbeddedProcessCount, out object InputVariables, out object OutputVariables, out object ActivityType, out object ActivityName, out object DueDate, out object Priority, out object MethodNo, out object Script, out object ProgId, out object CreateNewJobId, out object CreateNewJobVariables, out object CreateNewJobOutVariables, out object ScriptProgID, out object UseScriptPreLoad, out object PreloadScript, out object AssocFile, out object transactionalInfo)
        {
            object inV = null, outV = null, type = null, name = null, due = null, prio = null, method = null, script = null, progId = null, newJob = null, cnjIn = null, cnjOut = null;
            object sProg = null, preload = null, preScript = null, assoc = null, trans = null, r1 = null, r2 = null, r3 = null, r4 = null, r5 = null;
            TakePendingActivity3(SessionId, JobId, a.Epc, a.Node.Id, ref inV, ref outV, ref type, ref name, ref due, ref prio, ref method, ref script, ref progId, ref newJob,
                ref cnjIn, ref cnjOut, ref sProg, ref preload, ref preScript, ref assoc, ref trans, ref r1, ref r2, ref r3, ref r4, ref r5);
            EmbeddedProcessCount = a.Epc;
            InputVariables = inV;
            OutputVariables = outV;
            ActivityType = type;
            ActivityName = name;
            DueDate = due;
            Priority = prio;
            MethodNo = method;
            Script = script;
            ProgId = progId;
            CreateNewJobId = newJob;
            CreateNewJobVariables = cnjIn;
            CreateNewJobOutVariables = cnjOut;
            ScriptProgID = sProg;
            UseScriptPreLoad = preload;
            PreloadScript = preScript;
            AssocFile = assoc;
            transactionalInfo = trans;
            return null;
        }

        public object TakePendingActivity3(object SessionId, object JobId, object EPCount, object NodeId, ref object inputVarOut, ref object outputVarOut, ref object IType_Out, ref object IName_Out, ref object IDue_Out, ref object IPriority_Out, ref object MethodNo, ref object IScript_Out, ref object IProgid_Out, ref object iNewJobId_out, ref object cnjInitVarOut, ref object cnjOutVarOut, ref object ScriptProgId, ref object UseScriptPreLoad, ref object PreloadScript, ref object AssocFile, ref object otransinfo, ref object soRef, ref object soStartMethod, ref object soClassNamespace, ref object soCurProcId, ref object dCurVersion)
        {
            lock (E)
            {
                object a = null, b = null, c = null, d = null, e = null, f = null, g = null;
                return TakePendingActivity7(SessionId, JobId, EPCount, NodeId, ref inputVarOut, ref outputVarOut, ref IType_Out, ref IName_Out, ref IDue_Out, ref IPriority_Out, ref MethodNo, ref IScript_Out, ref IProgid_Out, ref iNewJobId_out, ref cnjInitVarOut, ref cnjOutVarOut, ref ScriptProgId, ref UseScriptPreLoad, ref PreloadScript, ref AssocFile, ref otransinfo, ref soRef, ref soStartMethod, ref soClassNamespace, ref soCurProcId, ref dCurVersion, ref a, ref b, ref c, ref d, ref e, ref f, ref g);
            }
        }

        public object TakePendingActivity4(object SessionId, object JobId, object EPCount, object NodeId, ref object inputVarOut, ref object outputVarOut, ref object IType_Out, ref object IName_Out, ref object IDue_Out, ref object IPriority_Out, ref object MethodNo, ref object IScript_Out, ref object IProgid_Out, ref object iNewJobId_out, ref object cnjInitVarOut, ref object cnjOutVarOut, ref object ScriptProgId, ref object UseScriptPreLoad, ref object PreloadScript, ref object AssocFile, ref object otransinfo, ref object soRef, ref object soStartMethod, ref object soClassNamespace, ref object soCurProcId, ref object dCurVersion, ref object oCNJVarID_Out, ref object oCNJJobType_Out, ref object oCNJUsingRefType_Out)
        {
            lock (E)
            {
                object d = null, e = null, f = null, g = null;
                return TakePendingActivity7(SessionId, JobId, EPCount, NodeId, ref inputVarOut, ref outputVarOut, ref IType_Out, ref IName_Out, ref IDue_Out, ref IPriority_Out, ref MethodNo, ref IScript_Out, ref IProgid_Out, ref iNewJobId_out, ref cnjInitVarOut, ref cnjOutVarOut, ref ScriptProgId, ref UseScriptPreLoad, ref PreloadScript, ref AssocFile, ref otransinfo, ref soRef, ref soStartMethod, ref soClassNamespace, ref soCurProcId, ref dCurVersion, ref oCNJVarID_Out, ref oCNJJobType_Out, ref oCNJUsingRefType_Out, ref d, ref e, ref f, ref g);
            }
        }

        public object TakePendingActivity5(object SessionId, object JobId, object EPCount, object NodeId, ref object inputVarOut, ref object outputVarOut, ref object IType_Out, ref object IName_Out, ref object IDue_Out, ref object IPriority_Out, ref object MethodNo, ref object IScript_Out, ref object IProgid_Out, ref object iNewJobId_out, ref object cnjInitVarOut, ref object cnjOutVarOut, ref object ScriptProgId, ref object UseScriptPreLoad, ref object PreloadScript, ref object AssocFile, ref object otransinfo, ref object soRef, ref object soStartMethod, ref object soClassNamespace, ref object soCurProcId, ref object dCurVersion, ref object oCNJVarID_Out, ref object oCNJJobType_Out, ref object oCNJUsingRefType_Out, ref object soFormSection, ref object soForm)
        {
            lock (E)
            {
                object f = null, g = null;
                return TakePendingActivity7(SessionId, JobId, EPCount, NodeId, ref inputVarOut, ref outputVarOut, ref IType_Out, ref IName_Out, ref IDue_Out, ref IPriority_Out, ref MethodNo, ref IScript_Out, ref IProgid_Out, ref iNewJobId_out, ref cnjInitVarOut, ref cnjOutVarOut, ref ScriptProgId, ref UseScriptPreLoad, ref PreloadScript, ref AssocFile, ref otransinfo, ref soRef, ref soStartMethod, ref soClassNamespace, ref soCurProcId, ref dCurVersion, ref oCNJVarID_Out, ref oCNJJobType_Out, ref oCNJUsingRefType_Out, ref soFormSection, ref soForm, ref f, ref g);
            }
        }

        public object TakePendingActivity6(object SessionId, object JobId, object EPCount, object NodeId, ref object inputVarOut, ref object outputVarOut, ref object IType_Out, ref object IName_Out, ref object IDue_Out, ref object IPriority_Out, ref object MethodNo, ref object IScript_Out, ref object IProgid_Out, ref object iNewJobId_out, ref object cnjInitVarOut, ref object cnjOutVarOut, ref object ScriptProgId, ref object UseScriptPreLoad, ref object PreloadScript, ref object AssocFile, ref object otransinfo, ref object soRef, ref object soStartMethod, ref object soClassNamespace, ref object soCurProcId, ref object dCurVersion, ref object oCNJVarID_Out, ref object oCNJJobType_Out, ref object oCNJUsingRefType_Out, ref object soFormSection, ref object soForm)
        {
            lock (E)
            {
                object f = null, g = null;
                return TakePendingActivity7(SessionId, JobId, EPCount, NodeId, ref inputVarOut, ref outputVarOut, ref IType_Out, ref IName_Out, ref IDue_Out, ref IPriority_Out, ref MethodNo, ref IScript_Out, ref IProgid_Out, ref iNewJobId_out, ref cnjInitVarOut, ref cnjOutVarOut, ref ScriptProgId, ref UseScriptPreLoad, ref PreloadScript, ref AssocFile, ref otransinfo, ref soRef, ref soStartMethod, ref soClassNamespace, ref soCurProcId, ref dCurVersion, ref oCNJVarID_Out, ref oCNJJobType_Out, ref oCNJUsingRefType_Out, ref soFormSection, ref soForm, ref f, ref g);
            }
        }

        public object TakePendingActivity7(object SessionId, object JobId, object EPCount, object NodeId, ref object inputVarOut, ref object outputVarOut, ref object IType_Out, ref object IName_Out, ref object IDue_Out, ref object IPriority_Out, ref object MethodNo, ref object IScript_Out, ref object IProgid_Out, ref object iNewJobId_out, ref object cnjInitVarOut, ref object cnjOutVarOut, ref object ScriptProgId, ref object UseScriptPreLoad, ref object PreloadScript, ref object AssocFile, ref object otransinfo, ref object soRef, ref object soStartMethod, ref object soClassNamespace, ref object soCurProcId, ref object dCurVersion, ref object oCNJVarID_Out, ref object oCNJJobType_Out, ref object oCNJUsingRefType_Out, ref object soFormSection, ref object soForm, ref object soCustomData, ref object soHelpText)
        {
            lock (E)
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
                AssocFile = a.Node.Form;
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
        }

        public object UpdateActivityPriority(object SessionId, object JobId, object NodeId, object EmbeddedProcessCount, object ActivityPriority)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.Activity(JobId, EmbeddedProcessCount, NodeId).Priority = I16(ActivityPriority);
                return null;
            }
        }

        public object UpdateJobOwner(object SessionId, object JobId, object ResourceID)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.Job(JobId).OwnerId = E.Resource(ResourceID).Id;
                return null;
            }
        }

        public object UpdateJobOwnerUsingSearchCriteria(object SessionId, object StartTimeFrom, object UseStartTimeFrom, object StartTimeTo, object UseStartTimeTo, object FinishTimeFrom, object UseFinishTimeFrom, object FinishTimeTo, object UseFinishTimeTo, object CreatorId, object UseCreatorId, object WorkerResource, object Status, object ProcessId, object UseProcessId, object Version, object UseVersion, object OriginServerId, object UseOriginServerId, object MaxNumToRetrieve, object CategoryId, object UseCategoryId, object JobPriority, object UseJobPriority, object DueDateFrom, object UseDueDateFrom, object DueDateTo, object UseDueDateTo, object WorkQueDefnName, object SearchFields, object nFilterOperator, ref object MetaFieldDetails, object UseJobOwner, object JobOwnerID, object UseJobState, object JobStateName, object newJobOwnerID)
        {
            lock (E)
            {
                E.Session(SessionId);
                string owner = E.Resource(newJobOwnerID).Id;
                List<EngineJob> jobs = SearchJobs(UseCreatorId, CreatorId, UseProcessId, ProcessId, UseVersion, Version, Status, UseStartTimeFrom, StartTimeFrom, UseStartTimeTo, StartTimeTo, UseFinishTimeFrom, FinishTimeFrom, UseFinishTimeTo, FinishTimeTo,
                    null, null, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobPriority, JobPriority, UseCategoryId, CategoryId, MaxNumToRetrieve, WorkQueDefnName, SearchFields, nFilterOperator);
                foreach (EngineJob j in jobs.Where(j => (!B(UseDueDateFrom) || j.DueDate >= Dt(DueDateFrom)) && (!B(UseDueDateTo) || j.DueDate <= Dt(DueDateTo))))
                    j.OwnerId = owner;
                MetaFieldDetails = Shape("ExtendedMetaFieldDetails", new Dictionary<string, object>[0]);
                return null;
            }
        }

        public object UpdateJobOwners(object SessionId, object objArray, object ResourceID)
        {
            lock (E)
            {
                E.Session(SessionId);
                string owner = E.Resource(ResourceID).Id;
                foreach (object jobId in (Array)objArray)
                    E.Job(jobId).OwnerId = owner;
                return null;
            }
        }

        public object UpdateJobPriority(object SessionId, object JobId, object JobPriority)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.Job(JobId).Priority = I16(JobPriority);
                return null;
            }
        }

        public object UpdateNote(object SessionId, object JobId, object DateNoteEntered, object Note)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineNote n = E.Job(JobId).Notes.FirstOrDefault(x => x.Created == Dt(DateNoteEntered));
                if (n == null) throw Error(E_UNKNOWN_NODE, "No note of job '" + S(JobId) + "' was entered at " + Dt(DateNoteEntered).ToString("o") + ".");
                n.Text = S(Note);
                return null;
            }
        }

        public object UpdateNoteType(object sessionID, object noteTypeID, object noteDescription, object lastModifiedDate)
        {
            lock (E)
            {
                E.Session(sessionID);
                if (!E.NoteTypes.ContainsKey(I32(noteTypeID))) throw Error(E_UNKNOWN_NODE, "Note type " + I32(noteTypeID) + " does not exist.");
                E.NoteTypes[I32(noteTypeID)] = S(noteDescription);
                return DateTime.Now;
            }
        }

        public object UpdateSpend(object SessionId, object JobID, object Value)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.Job(JobID).Spend += D(Value);
                return null;
            }
        }

        public object UpdateVariables(object SessionId, object OwnerID, object updatedVariablesStringArray)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job;
                object[,] arr = updatedVariablesStringArray as object[,];
                if (E.Jobs.TryGetValue(S(OwnerID), out job))
                {
                    for (int i = 0; arr != null && i < arr.GetLength(1); i++)
                    {
                        EngineVariable v = job.Variables.Values.FirstOrDefault(x => string.Equals(x.Id, S(arr[0, i]), StringComparison.OrdinalIgnoreCase)
                            || string.Equals(x.Name, S(arr[0, i]), StringComparison.OrdinalIgnoreCase));
                        if (v == null) throw Error(E_UNKNOWN_NODE, "Variable '" + S(arr[0, i]) + "' does not exist in job '" + job.Id + "'.");
                        E.Assign(job, v, Typed(v.Type, arr[1, i]));
                    }
                }
                else
                {
                    for (int i = 0; arr != null && i < arr.GetLength(1); i++)
                    {
                        if (!E.ServerVariables.ContainsKey(S(arr[0, i]))) throw Error(E_UNKNOWN_NODE, "Server variable '" + S(arr[0, i]) + "' does not exist.");
                        E.ServerVariables[S(arr[0, i])] = arr[1, i];
                    }
                }
                return null;
            }
        }

        public object UpgradeJob(object SessionId, object JobId)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineJob job = E.Job(JobId);
                EngineProcess latest = E.Process(job.Process.Id);
                foreach (EngineVariable v in latest.Variables.Where(v => !job.Variables.ContainsKey(v.Id)))
                    job.Variables[v.Id] = v.Copy();
                job.Process = latest;
                return null;
            }
        }

        public object ValidateSession(object SessionId, out object resourceId)
        {
            lock (E)
            {
                EngineSession s;
                bool valid = E.Sessions.TryGetValue(S(SessionId), out s);
                resourceId = valid ? s.ResourceId : "";
                return valid;
            }
        }

        public object VerifyNTUserandPassword(object UserName, object DomainName, object Password)
        {
            lock (E)
            {
                EngineResource r = E.ResourceByNt(S(DomainName).Length > 0 ? S(DomainName) + "\\" + S(UserName) : S(UserName));
                return r != null && r.Password == S(Password);
            }
        }

        public object XMLUpdateVariables(object xml)
        {
            lock (E)
            {
                // <Variables JobId="..."><Variable Name="..." Value="..."/>...</Variables> (Id may stand for Name, element text for Value).
                System.Xml.Linq.XElement root;
                try { root = System.Xml.Linq.XElement.Parse(S(xml)); }
                catch (System.Xml.XmlException ex) { throw Error(E_BAD_STATE, "The variable XML is not valid: " + ex.Message); }
                EngineJob job = E.Job((string)root.Attribute("JobId"));
                DateTime now = ChangeTime(job);
                foreach (System.Xml.Linq.XElement x in root.Elements("Variable"))
                {
                    string name = (string)x.Attribute("Name") ?? (string)x.Attribute("Id") ?? "";
                    EngineVariable v = job.Variables.Values.FirstOrDefault(y => string.Equals(y.Name, name, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(y.Id, name, StringComparison.OrdinalIgnoreCase));
                    if (v == null) throw Error(E_UNKNOWN_NODE, "Variable '" + name + "' does not exist in job '" + job.Id + "'.");
                    E.Assign(job, v, Typed(v.Type, (string)x.Attribute("Value") ?? x.Value), -1, 0, now);
                }
                return null;
            }
        }

    }
}
