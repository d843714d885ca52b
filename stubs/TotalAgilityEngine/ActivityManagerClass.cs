// Stand-in for the TotalAgility engine's COM class AwActivityManagerLib.ActivityManagerClass (work queues, activity details and resources).
// Plain .NET class (no COM): every member the SDK wrappers call, with the wrappers' argument forms;
// the work is done by the one in-memory Engine of this process.
using System;
using System.Collections.Generic;
using System.Linq;
using TotalAgilityEngine;
using static TotalAgilityEngine.Engine;

namespace AwActivityManagerLib
{
    /// <summary>
    /// Answers activity, work-queue, resource and e-mail-setting queries from the shared in-memory
    /// Engine singleton, and each public method holds the engine's lock for its whole body so its
    /// reads and changes happen as one step. Activities are found by job id, embedded process count
    /// and node id. The status change throws unless the activity is in the expected status, and it
    /// clears the taker when the activity goes back to pending. The search method returns
    /// active-job activities ordered by due date as "WorkQActivity" rows, and both work-queue
    /// methods delegate to the engine's WorkQueue, differing only in the combined flag. Several ref
    /// outputs are fixed: Library and BiasOnWaitingResources are false, AdvancedWorkflow is 0, and
    /// URL is empty.
    /// </summary>
    public class ActivityManagerClass
    {
        private readonly Engine E = Engine.Instance;

        public object ChangeStatusFromTo(object JobId, object EmbeddedProcessCount, object NodeId, object p3, object p4)
        {
            lock (E)
            {
                EngineActivity a = E.Activity(JobId, EmbeddedProcessCount, NodeId);
                if (a.Status != I16(p3)) throw Error(E_BAD_STATE, "Activity '" + a.Node.Name + "' is not in status " + I16(p3) + ".");
                a.Status = I16(p4);
                if (a.Status == ActPending) a.TakenBy = null;
                return null;
            }
        }

        public object GetActivitiesUsingSearchCriteria2(object Status, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeId, object NodeId, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId)
        {
            lock (E)
            {
                IEnumerable<EngineActivity> q = E.Activities.Where(a => a.Job.Status == JobActive && StatusMatches(a, I16(Status)));
                if (S(ResourceId).Length > 0) q = q.Where(a => string.Equals(a.Status == ActTaken ? a.TakenBy : a.ResourceId, S(ResourceId), StringComparison.OrdinalIgnoreCase));
                if (B(UseBpDetails)) q = q.Where(a => a.Job.Process.Id == S(ProcessId) && (D(ProcessVersion) <= 0 || a.Job.Process.Version == D(ProcessVersion)));
                if (B(UseBpNodeId)) q = q.Where(a => a.Node.Id == I16(NodeId));
                if (B(UseStartDueDate)) q = q.Where(a => a.DueDate >= Dt(StartDueDate));
                if (B(UseEndDueDate)) q = q.Where(a => a.DueDate <= Dt(EndDueDate));
                if (B(UseCategoryId)) q = q.Where(a => a.Job.Process.CategoryId == S(CategoryId));
                q = q.OrderBy(a => a.DueDate);
                if (I32(RetrievalLimit) > 0) q = q.Take(I32(RetrievalLimit));
                return Shape("WorkQActivity", q.Select(E.Row));
            }
        }

        public object GetActivityDetails(object JobId, object EmbeddedProcessCount, object NodeId, object SubNodeId, ref object Priority, ref object Status, ref object DueDate, ref object ResourceIdOfActivityTaker, ref object StartTime, ref object Library, ref object AdvancedWorkflow)
        {
            lock (E)
            {
                EngineActivity a = E.Activity(JobId, EmbeddedProcessCount, NodeId);
                Priority = a.Priority;
                Status = a.Status;
                DueDate = a.DueDate;
                ResourceIdOfActivityTaker = a.TakenBy ?? "";
                StartTime = a.Status == ActTaken ? a.TakenTime.ToString("s") : "";
                Library = false;
                AdvancedWorkflow = (short)0;
                return null;
            }
        }

        public object GetActivityNames(object ManualOnly, object UseProcessId, object ProcessId, object UseVersion, object Version)
        {
            lock (E)
            {
                IEnumerable<EngineProcess> ps = E.Processes;
                if (B(UseProcessId)) ps = ps.Where(p => p.Id == S(ProcessId) && (!B(UseVersion) || p.Version == D(Version)));
                return Strings(ps.SelectMany(p => p.Nodes).Where(n => (B(ManualOnly) ? n.Type == NodeManual : n.Type != NodeStart && n.Type != NodeEnd)).Select(n => n.Name).Distinct());
            }
        }

        public object GetActivityResources(object JobId, object EmbeddedProcessCount, object NodeId, ref object AllocatableResources, ref object ProcessName, ref object ActivityName, ref object ActivityDescription, ref object BiasOnWaitingResources)
        {
            lock (E)
            {
                EngineActivity a = E.Activity(JobId, EmbeddedProcessCount, NodeId);
                EngineResource r;
                AllocatableResources = Strings(E.Resources.TryGetValue(a.ResourceId ?? "", out r) && r.IsGroup ? r.Members : new List<string> { a.ResourceId });
                ProcessName = a.Job.Process.Name;
                ActivityName = a.Node.Name;
                ActivityDescription = a.Node.Description;
                BiasOnWaitingResources = false;
                return null;
            }
        }

        public object GetEmailSettings(object ProcessId, object NodeId, object Version, ref object SendEmail, ref object EmailTo, ref object SubjectText, ref object SubjectVar, ref object ContentText, ref object ContentVar, ref object UrlText, ref object UrlVar, ref object AppendAssocFile)
        {
            lock (E)
            {
                EngineNode node = E.Process(ProcessId, Version).Node(I16(NodeId));
                if (node == null) throw Error(E_UNKNOWN_NODE, "Node " + I16(NodeId) + " does not exist in process '" + S(ProcessId) + "'.");
                SendEmail = bool.Parse(node.EmailSetting("send", "false"));
                EmailTo = short.Parse(node.EmailSetting("to", "0"));
                SubjectText = node.EmailSetting("subject", node.Name);
                SubjectVar = node.EmailSetting("subjectVar", "");
                ContentText = node.EmailSetting("content", node.HelpText);
                ContentVar = node.EmailSetting("contentVar", "");
                UrlText = node.EmailSetting("url", "");
                UrlVar = node.EmailSetting("urlVar", "");
                AppendAssocFile = bool.Parse(node.EmailSetting("appendForm", "false"));
                return null;
            }
        }

        public object GetFormattedEmailSettings(object ProcessId, object NodeId, object Version, object JobId, ref object SendEmail, ref object EmailTo, ref object Subject, ref object Content, ref object URL)
        {
            lock (E)
            {
                EngineNode node = E.Process(ProcessId, Version).Node(I16(NodeId));
                if (node == null) throw Error(E_UNKNOWN_NODE, "Node " + I16(NodeId) + " does not exist in process '" + S(ProcessId) + "'.");
                EngineJob job = E.Job(JobId);
                SendEmail = bool.Parse(node.EmailSetting("send", "false"));
                EmailTo = short.Parse(node.EmailSetting("to", "0"));
                Subject = job.Process.Name + ": " + node.Name;
                Content = node.HelpText;
                URL = "";
                return null;
            }
        }

        public object GetIndividualWorkQueue(object NumberOfActivitiesRq, object DueDateHoursInterval, object MaxDueDateHoursInterval, object ActivityTypeFilter, object UseStartDueDate, object StartDueDate, object UserIdOfCaller, object UseActivityName, object ActivityName, ref object dueDate, ref object dataObjects)
        {
            lock (E)
            {
                CallerWorkQueue(false, NumberOfActivitiesRq, UseStartDueDate, StartDueDate, UserIdOfCaller, UseActivityName, ActivityName, out dueDate, out dataObjects);
                return null;
            }
        }

        public object GetLiveUsableResources(object JobId, object NodeId, object EmbeddedProcessCount, ref object ResourceIds, ref object ContainsValidResource)
        {
            lock (E)
            {
                EngineActivity a = E.Activity(JobId, EmbeddedProcessCount, NodeId);
                EngineResource r;
                List<string> ids = E.Resources.TryGetValue(a.ResourceId ?? "", out r) && r.IsGroup ? r.Members : new List<string> { a.ResourceId };
                ResourceIds = Strings(ids);
                ContainsValidResource = ids.Any(E.Resources.ContainsKey);
                return null;
            }
        }

        public object GetWorkQueue(object NumberOfActivities, object DueDateHoursInterval, object MaxDueDateHoursInterval, object ActivityTypeFilter, object UseStartDueDate, object StartDateDue, object UserIdOfCaller, object UseActivityName, object ActivityName, ref object lastDueDate, ref object dataObjects)
        {
            lock (E)
            {
                CallerWorkQueue(true, NumberOfActivities, UseStartDueDate, StartDateDue, UserIdOfCaller, UseActivityName, ActivityName, out lastDueDate, out dataObjects);
                return null;
            }
        }

        // GetWorkQueue (combined) and GetIndividualWorkQueue: the caller's work queue as WorkQActivity rows and the last due date;
        // the caller holds the engine's lock.
        private void CallerWorkQueue(bool combined, object NumberOfActivities, object UseStartDueDate, object StartDueDate, object UserIdOfCaller, object UseActivityName, object ActivityName, out object lastDueDate, out object dataObjects)
        {
            EngineResource r = E.Resource(UserIdOfCaller);
            EngineSession s = new EngineSession { ResourceId = r.Id };
            List<EngineActivity> q = E.WorkQueue(s, r.Id, combined, I32(NumberOfActivities), B(UseStartDueDate), Dt(StartDueDate), B(UseActivityName) ? S(ActivityName) : null, false, 0);
            lastDueDate = q.Count > 0 ? q[q.Count - 1].DueDate : DateTime.MinValue;
            dataObjects = Shape("WorkQActivity", q.Select(E.Row));
        }

    }
}
