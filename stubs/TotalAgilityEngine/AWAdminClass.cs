// Stand-in for the TotalAgility engine's COM admin class AwMtsControllerLib.AWAdminClass (logged-on users, taken activities, delegation, purge).
// Plain .NET class (no COM): every member the SDK wrappers call, with the wrappers' argument forms;
// the work is done by the one in-memory Engine of this process.
using System;
using System.Collections.Generic;
using System.Linq;
using TotalAgilityEngine;
using static TotalAgilityEngine.Engine;

namespace AwMtsControllerLib
{
    public class AWAdminClass
    {
        private readonly Engine E = Engine.Instance;

        public object DelegateFromTo(object SessionId, object DelegatorResourceId, object DelegateeResourceId, object Overwrite, object UseEndDate, object EndDate)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionId);
                E.Resource(DelegatorResourceId);
                E.Resource(DelegateeResourceId);
                if (E.Delegations.ContainsKey(S(DelegatorResourceId)) && !B(Overwrite))
                    throw Error(E_DUPLICATE, "Resource '" + S(DelegatorResourceId) + "' has already delegated its work.");
                E.Delegations[S(DelegatorResourceId)] = new EngineDelegation { Delegator = S(DelegatorResourceId), Delegatee = S(DelegateeResourceId), UseEndDate = B(UseEndDate),
                    EndDate = Dt(EndDate), CreatedBy = s.ResourceId, Created = DateTime.Now, LastModified = DateTime.Now };
                return null;
            }
        }

        public object DelegateFromToUsingNTName(object SessionId, object DelegatorNTName, object DelegateeNTName, object Overwrite, object UseEndDate, object EndDate)
        {
            lock (E)
            {
                EngineResource from = E.ResourceByNt(S(DelegatorNTName)), to = E.ResourceByNt(S(DelegateeNTName));
                if (from == null || to == null) throw Error(E_UNKNOWN_RESOURCE, "Unknown NT name.");
                return DelegateFromTo(SessionId, from.Id, to.Id, Overwrite, UseEndDate, EndDate);
            }
        }

        public object DoesResourceHaveADelegatee(object SessionId, object Delegator)
        {
            lock (E)
            {
                E.Session(SessionId);
                return E.Delegations.ContainsKey(S(Delegator));
            }
        }

        public object DoesResourceHaveDelegators(object SessionId, object DelegateeResourceId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return E.Delegations.Values.Any(d => string.Equals(d.Delegatee, S(DelegateeResourceId), StringComparison.OrdinalIgnoreCase));
            }
        }

        public object GetActivitiesSummary(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object UseProcessDetails, object ProcessId, object ProcessVersion, object UseNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, object UseActivityRAGStatus, object ActivityRAGStatus, object UseLoanedResource, object LoanedResourceID, object GroupByStandardField, object GroupByMetaDataField, object AggregateStandardField, object AggregateMetaDataField, object AggregateType)
        {
            lock (E)
            {
                E.Session(SessionId);
                IEnumerable<EngineActivity> list = E.SearchActivities(I16(StatusFilter), B(UseResourceId), S(ResourceId), 0, B(UseProcessDetails), S(ProcessId), D(ProcessVersion),
                    B(UseNodeName), S(NodeName), B(UseStartDueDate), Dt(StartDueDate), B(UseEndDueDate), Dt(EndDueDate), B(UseCategoryId), S(CategoryId),
                    I16(UsePriority) != 0, I16(PriorityToRetrieve), B(UseJobState), S(JobState), S(WrkQueueDefnName), objFilter, I16(fltOp));
                object[] jobIds = objJobIdsFilter as object[];
                if (jobIds != null) list = list.Where(a => jobIds.Any(id => string.Equals(S(id), a.Job.Id, StringComparison.OrdinalIgnoreCase)));
                return Summarise("ActivitiesSummaryData", list, a => E.ActivityField(a, I16(GroupByStandardField), S(GroupByMetaDataField)),
                    a => E.ActivityField(a, I16(AggregateStandardField), S(AggregateMetaDataField)), I16(AggregateType));
            }
        }

        public object GetActivitiesUsingSearchCriteria10(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, object UseActivityRAGStatus, object ActivityRAGStatus, object UseLoanedResource, object LoanedResourceID, out object objWorkLoad, out object objActCount, out object objJobIds)
        {
            lock (E)
            {
                return SearchActivities(true, SessionId, StatusFilter, UseResourceId, ResourceId, RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, UsePriority, PriorityToRetrieve, UseJobState, JobState, WrkQueueDefnName, objFilter, fltOp, ReturnJobIds, "ExtendedActivity6",
                    out objWorkLoad, out objActCount, out objJobIds);
            }
        }

        public object GetActivitiesUsingSearchCriteria11(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object filterArg, object filterOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object jobIdsArg, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, object UseActivityRAGStatus, object ActivityRAGStatus, object UseLoanedResource, object LoanedResourceID, out object workLoad, out object activityCount, out object jobIds)
        {
            lock (E)
            {
                return SearchActivities(true, SessionId, StatusFilter, UseResourceId, ResourceId, RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, UsePriority, PriorityToRetrieve, UseJobState, JobState, WrkQueueDefnName, filterArg, filterOp, ReturnJobIds, "ExtendedActivity6",
                    out workLoad, out activityCount, out jobIds);
            }
        }

        public object GetActivitiesUsingSearchCriteria12(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, object UseActivityRAGStatus, object ActivityRAGStatus, object UseLoanedResource, object LoanedResourceID, object useScoreFilter, object objScoreFilter, object scoreFltOp, out object objWorkLoad, out object objActCount, out object objJobIds)
        {
            lock (E)
            {
                return SearchActivities(true, SessionId, StatusFilter, UseResourceId, ResourceId, RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, UsePriority, PriorityToRetrieve, UseJobState, JobState, WrkQueueDefnName, objFilter, fltOp, ReturnJobIds, "ExtendedActivity7",
                    out objWorkLoad, out objActCount, out objJobIds);
            }
        }

        public object GetActivitiesUsingSearchCriteria4(object SessionId, object Status, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBPDetails, object ProcessId, object ProcessVersion, object UseBPNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId)
        {
            lock (E)
            {
                E.Session(SessionId);
                List<EngineActivity> list = E.SearchActivities(I16(Status), B(UseResourceId), S(ResourceId), I32(RetrievalLimit), B(UseBPDetails), S(ProcessId), D(ProcessVersion),
                    B(UseBPNodeName), S(NodeName), B(UseStartDueDate), Dt(StartDueDate), B(UseEndDueDate), Dt(EndDueDate), B(UseCategoryId), S(CategoryId),
                    false, (short)0, false, "");
                return Shape("Activity", list.Select(E.Row));
            }
        }

        public object GetActivitiesUsingSearchCriteria5(object SessionId, object Status, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objPagingSettings, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, out object objJobIds)
        {
            lock (E)
            {
                return SearchActivities(false, SessionId, Status, UseResourceId, ResourceId, RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, UsePriority, PriorityToRetrieve, false, "", WrkQueueDefnName, objPagingSettings, fltOp, ReturnJobIds, "ExtendedActivity",
                    out _, out _, out objJobIds);
            }
        }

        public object GetActivitiesUsingSearchCriteria6(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, out object objJobIds)
        {
            lock (E)
            {
                return SearchActivities(false, SessionId, StatusFilter, UseResourceId, ResourceId, RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, UsePriority, PriorityToRetrieve, false, "", WrkQueueDefnName, objFilter, fltOp, ReturnJobIds, "ExtendedActivity2",
                    out _, out _, out objJobIds);
            }
        }

        public object GetActivitiesUsingSearchCriteria7(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, out object objJobIds)
        {
            lock (E)
            {
                return SearchActivities(false, SessionId, StatusFilter, UseResourceId, ResourceId, RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, UsePriority, PriorityToRetrieve, UseJobState, JobState, WrkQueueDefnName, objFilter, fltOp, ReturnJobIds, "ExtendedActivity3",
                    out _, out _, out objJobIds);
            }
        }

        public object GetActivitiesUsingSearchCriteria8(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, out object objWorkLoad, out object objActCount, out object objJobIds)
        {
            lock (E)
            {
                return SearchActivities(true, SessionId, StatusFilter, UseResourceId, ResourceId, RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, UsePriority, PriorityToRetrieve, UseJobState, JobState, WrkQueueDefnName, objFilter, fltOp, ReturnJobIds, "ExtendedActivity4",
                    out objWorkLoad, out objActCount, out objJobIds);
            }
        }

        public object GetActivitiesUsingSearchCriteria9(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, object UseActivityRAGStatus, object ActivityRAGStatus, out object objWorkLoad, out object objActCount, out object objJobIds)
        {
            lock (E)
            {
                return SearchActivities(true, SessionId, StatusFilter, UseResourceId, ResourceId, RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, UsePriority, PriorityToRetrieve, UseJobState, JobState, WrkQueueDefnName, objFilter, fltOp, ReturnJobIds, "ExtendedActivity5",
                    out objWorkLoad, out objActCount, out objJobIds);
            }
        }

        // GetActivitiesUsingSearchCriteria5 to 12: the activities an administrator's search finds, in the given shape, with the job ids
        // (when ReturnJobIds) and, withWorkLoad, their expected seconds and count (else both null); the caller holds the engine's lock.
        private object SearchActivities(bool withWorkLoad, object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object UsePriority, object PriorityToRetrieve, object UseJobState, object JobState, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, string shape,
            out object workLoad, out object activityCount, out object jobIds)
        {
            E.Session(SessionId);
            List<EngineActivity> list = E.SearchActivities(I16(StatusFilter), B(UseResourceId), S(ResourceId), I32(RetrievalLimit), B(UseBpDetails), S(ProcessId), D(ProcessVersion),
                B(UseBpNodeName), S(NodeName), B(UseStartDueDate), Dt(StartDueDate), B(UseEndDueDate), Dt(EndDueDate), B(UseCategoryId), S(CategoryId),
                I16(UsePriority) != 0, I16(PriorityToRetrieve), B(UseJobState), S(JobState), S(WrkQueueDefnName), objFilter, I16(fltOp));
            if (withWorkLoad)
            {
                workLoad = list.Sum(a => a.Node.DurationSecs);
                activityCount = list.Count;
            }
            else
                workLoad = activityCount = null;
            jobIds = B(ReturnJobIds) ? Strings(list.Select(a => a.Job.Id).Distinct()) : null;
            return Shape(shape, list.Select(E.Row));
        }

        public object GetExceptionMapsUsingSearchCriteria(object SessionId, object UseStartTime1, object StartTime1, object UseStartTime2, object StartTime2, object UseProcessId, object ProcessId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("ExceptionDetails", E.Exceptions.Where(x => (!B(UseStartTime1) || x.Started >= Dt(StartTime1)) && (!B(UseStartTime2) || x.Started <= Dt(StartTime2))
                    && (!B(UseProcessId) || string.Equals(x.ProcessId, S(ProcessId), StringComparison.OrdinalIgnoreCase))).Select(x =>
                    {
                        string processName = E.Processes.Where(p => p.Id == x.ProcessId).Select(p => p.Name).FirstOrDefault() ?? "";
                        return Row("JobId", x.JobId, "StartTime", x.Started, "FinishTime", x.Finished, "Status", x.Status, "ExceptionMap", x.NodeId,
                            "ExceptionCode", x.ExceptionCode, "OwnerProcessId", x.ProcessId, "ProcessId", x.ProcessId, "JobCreatorName", E.ResourceName(x.CreatorId),
                            "ExceptionProcessName", processName, "OwnerProcessName", processName, "ServerName", E.ServerName);
                    }).ToList());
            }
        }

        public object GetLoggedOnUsers(object SessionId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("LoggedOnUserInfo", E.Sessions.Values.Where(s => s.Id != SystemSessionId).Select(s => Row("UserId", s.ResourceId, "ResourceName", E.ResourceName(s.ResourceId),
                    "ValidLastActiveDate", true, "LastActiveDate", s.LastActive, "LogonProtocol", s.Protocol, "SessionId", s.Id)));
            }
        }

        public object GetLoggedOnUsers2(object SessionId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("LoggedOnUserInfo2", E.Sessions.Values.Where(s => s.Id != SystemSessionId).Select(s => Row("UserId", s.ResourceId, "ResourceName", E.ResourceName(s.ResourceId),
                    "ValidLastActiveDate", true, "LastActiveDate", s.LastActive, "LogonProtocol", s.Protocol, "SessionId", s.Id)));
            }
        }

        public object GetProcessWorkStatuses(object SessionId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("ProcessWorkInfo", new[] { Row("MachineId", (short)1, "MachineName", E.ServerName, "PwStatus", (short)1) });
            }
        }

        public object GetWorkQueueForResource(object SessionId, object ResourceId, object NumberOfActivitiesRq, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, out object dtLastDueDate, out object objWQAct)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionId);
                List<EngineActivity> q = E.WorkQueue(s, E.Resource(ResourceId).Id, true, I32(NumberOfActivitiesRq), B(UseStartDueDate), Dt(StartDueDate), null, false, 0);
                dtLastDueDate = q.Count > 0 ? q[q.Count - 1].DueDate : DateTime.MinValue;
                objWQAct = Shape("WorkQActivity", q.Select(E.Row));
                return null;
            }
        }

        public object GetWorkQueueForResource2(object SessionId, object ResourceId, object NumberOfActivitiesRq, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, out object objJobIds, ref object objRtrnLastDueDate, out object objLastPriority, out object objWQAct)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionId);
                List<EngineActivity> q = E.WorkQueue(s, E.Resource(ResourceId).Id, true, I32(NumberOfActivitiesRq), B(UseStartDueDate), Dt(StartDueDate), null, I16(UsePriority) != 0, I16(PriorityToRetrieve), S(WrkQueueDefnName), objFilter, I16(fltOp));
                E.WorkQueueResult(q, ReturnJobIds, "ExtendedWorkQActivity", out objJobIds, out objRtrnLastDueDate, out _, out objLastPriority, out _, out _, out _, out _, out objWQAct);
                return null;
            }
        }

        public object GetWorkQueueForResource3(object SessionId, object ResourceId, object NumberOfActivitiesRq, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, out object objJobIds, ref object objRtrnLastDueDate, out object objLastPriority, out object objWQAct)
        {
            lock (E)
            {
                return GetWorkQueueForResource2(SessionId, ResourceId, NumberOfActivitiesRq, UseStartDueDate, StartDueDate, ActivityTypeFilter, WrkQueueDefnName, objFilter, fltOp, ReturnJobIds, UsePriority, PriorityToRetrieve, out objJobIds, ref objRtrnLastDueDate, out objLastPriority, out objWQAct);
            }
        }

        public object ModifyDelegation(object SessionId, object LastModifiedDateTime, object IgnoreLocking, object DelegatorResourceId, object DelegateeResourceId, object UseEndDate, object EndDate)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineDelegation d;
                if (!E.Delegations.TryGetValue(S(DelegatorResourceId), out d)) throw Error(E_UNKNOWN_RESOURCE, "Resource '" + S(DelegatorResourceId) + "' has not delegated.");
                if (!B(IgnoreLocking) && Math.Abs((d.LastModified - Dt(LastModifiedDateTime)).TotalSeconds) >= 1) throw Error(E_BAD_STATE, "The delegation was changed by someone else.");
                d.Delegatee = E.Resource(DelegateeResourceId).Id;
                d.UseEndDate = B(UseEndDate);
                d.EndDate = Dt(EndDate);
                d.LastModified = DateTime.Now;
                return null;
            }
        }

        public object ModifyDelegationUsingNTName(object SessionId, object LastModifiedDateTime, object IgnoreLocking, object DelegatorNTName, object DelegateeNTName, object UseEndDate, object EndDate)
        {
            lock (E)
            {
                EngineResource from = E.ResourceByNt(S(DelegatorNTName)), to = E.ResourceByNt(S(DelegateeNTName));
                if (from == null || to == null) throw Error(E_UNKNOWN_RESOURCE, "Unknown NT name.");
                return ModifyDelegation(SessionId, LastModifiedDateTime, IgnoreLocking, from.Id, to.Id, UseEndDate, EndDate);
            }
        }

        public object PopulateMISDB(object SessionId, object DateFrom, object DateTo, object ServerString)
        {
            lock (E)
            {
                E.Session(SessionId);
                // Copies the finished jobs of the range (and of the server string's list) into the MIS store.
                foreach (string id in E.MisJobIds(E.Jobs.Values.Where(j => j.Finished > DateTime.MinValue).Select(j => j.Id).ToList(), id => E.Jobs[id].Finished,
                    Dt(DateFrom), Dt(DateTo), S(ServerString)))
                    E.MisEntries[id] = E.MisRow(E.Jobs[id]);
                return null;
            }
        }

        public object ReAssignActivityToResource(object SessionId, object OriginalResourceId, object NewResourceId, object JobId, object EmbeddedProcessCount, object NodeId)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.Resource(NewResourceId);
                EngineActivity a = E.Activity(JobId, EmbeddedProcessCount, NodeId);
                if (!string.Equals(a.Status == ActTaken ? a.TakenBy : a.ResourceId, S(OriginalResourceId), StringComparison.OrdinalIgnoreCase))
                    throw Error(E_BAD_STATE, "Activity '" + a.Node.Name + "' is not with resource '" + S(OriginalResourceId) + "'.");
                a.Status = ActPending;
                a.TakenBy = null;
                a.ResourceId = S(NewResourceId);
                return null;
            }
        }

        public object ReAssignLiveActivitiesForResourceToResource(object SessionId, object OriginalResourceId, object NewResourceId)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.Resource(OriginalResourceId);
                E.Resource(NewResourceId);
                foreach (EngineActivity a in E.Activities.Where(a => string.Equals(a.Status == ActTaken ? a.TakenBy : a.ResourceId, S(OriginalResourceId), StringComparison.OrdinalIgnoreCase)))
                {
                    a.Status = ActPending;
                    a.TakenBy = null;
                    a.ResourceId = S(NewResourceId);
                }
                return null;
            }
        }

        public object RemoveAllAuditLogEntries(object SessionId)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.AuditLog.Clear();
                return null;
            }
        }

        public object RemoveAllCompletedJobs(object SessionId)
        {
            lock (E)
            {
                E.Session(SessionId);
                foreach (EngineJob j in E.Jobs.Values.Where(j => j.Status != JobActive && j.Status != JobSuspended).ToList())
                    E.Jobs.Remove(j.Id);
                return null;
            }
        }

        public object RemoveAuditLogEntries(object SessionId, object AuditType, object DateFrom, object DateTo)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.AuditLog.RemoveAll(a => (int)a[0] == I32(AuditType) && (DateTime)a[1] >= Dt(DateFrom) && (DateTime)a[1] <= Dt(DateTo));
                return null;
            }
        }

        public object RemoveCompletedJobs(object SessionId, object FromDate, object ToDate)
        {
            lock (E)
            {
                E.Session(SessionId);
                foreach (EngineJob j in E.Jobs.Values.Where(j => j.Status != JobActive && j.Status != JobSuspended && j.Finished >= Dt(FromDate) && j.Finished <= Dt(ToDate)).ToList())
                    E.Jobs.Remove(j.Id);
                return null;
            }
        }

        public object RemoveMISEntries(object SessionId, object DateFrom, object DateTo, object ServerString)
        {
            lock (E)
            {
                E.Session(SessionId);
                foreach (string id in E.MisJobIds(E.MisEntries.Keys.ToList(), id => (DateTime)E.MisEntries[id]["FinishTime"], Dt(DateFrom), Dt(DateTo), S(ServerString)))
                    E.MisEntries.Remove(id);
                return null;
            }
        }

        public object ResetAllTakenActivitiesForResourceToPending(object SessionId, object ResourceId)
        {
            lock (E)
            {
                E.Session(SessionId);
                E.Resource(ResourceId);
                foreach (EngineActivity a in E.Activities.Where(a => a.Status == ActTaken && string.Equals(a.TakenBy, S(ResourceId), StringComparison.OrdinalIgnoreCase)))
                {
                    a.Status = ActPending;
                    a.TakenBy = null;
                }
                return null;
            }
        }

        public object RetrieveAllDelegations(object SessionId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("DelegationDetails", E.Delegations.Values.Select(d => Row("DelegatorId", d.Delegator, "DelegatorName", E.ResourceName(d.Delegator),
                    "DelegateeId", d.Delegatee, "DelegateeName", E.ResourceName(d.Delegatee), "CreatorId", d.CreatedBy, "CreatorName", E.ResourceName(d.CreatedBy),
                    "CreationDateTime", d.Created, "LastModifiedById", d.CreatedBy, "LastModifiedByName", E.ResourceName(d.CreatedBy),
                    "LastModifiedDateTime", d.LastModified, "UseEndDate", d.UseEndDate, "EndDate", d.EndDate)));
            }
        }

        public object RetrieveAllTakenActivities(object SessionId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("WorkQActivity", E.Activities.Where(a => a.Status == ActTaken).Select(E.Row));
            }
        }

        public object RetrieveAuditEntries(object SessionId, object audTypes, object DateFrom, object DateTo)
        {
            lock (E)
            {
                E.Session(SessionId);
                HashSet<int> types = audTypes == null ? null : new HashSet<int>(((object[])audTypes).Select(I32));
                return Shape("AuditEntryDetails", E.AuditLog.Where(a => (types == null || types.Contains((int)a[0])) && (DateTime)a[1] >= Dt(DateFrom) && (DateTime)a[1] <= Dt(DateTo))
                    .Select(a => Row("Date", a[1], "AuditTypeDescription", AuditTypes[(int)a[0]], "AuditDescription", a[2], "ResourceName", E.ResourceName((string)a[3]))).ToList());
            }
        }

        public object RetrieveAuditEntryTypes(object SessionId)
        {
            lock (E)
            {
                E.Session(SessionId);
                return Shape("AuditTypeInfo", Enumerable.Range(1, AuditTypes.Length - 1).Select(i => Row("AuditType", i, "AuditDescription", AuditTypes[i])).ToList());
            }
        }

        public object RetrieveDelegationInfo(object SessionId, object DelegatorResourceId, out object oDelegatee, out object oUseEndDate, out object oEndDate, out object oCreatedBy, out object oCreationTime, out object oLastModifiedBy, out object oLastModifiedDateTime)
        {
            lock (E)
            {
                E.Session(SessionId);
                EngineDelegation d;
                if (!E.Delegations.TryGetValue(S(DelegatorResourceId), out d)) throw Error(E_UNKNOWN_RESOURCE, "Resource '" + S(DelegatorResourceId) + "' has not delegated.");
                oDelegatee = d.Delegatee;
                oUseEndDate = d.UseEndDate;
                oEndDate = d.EndDate;
                oCreatedBy = d.CreatedBy;
                oCreationTime = d.Created;
                oLastModifiedBy = d.CreatedBy;
                oLastModifiedDateTime = d.LastModified;
                return null;
            }
        }

        public object UnDelegate(object SessionId, object DelegatorResourceId)
        {
            lock (E)
            {
                E.Session(SessionId);
                if (!E.Delegations.Remove(S(DelegatorResourceId))) throw Error(E_UNKNOWN_RESOURCE, "Resource '" + S(DelegatorResourceId) + "' has not delegated.");
                return null;
            }
        }

        public object UnDelegateUsingNTName(object SessionId, object DelegatorNTName)
        {
            lock (E)
            {
                EngineResource from = E.ResourceByNt(S(DelegatorNTName));
                if (from == null) throw Error(E_UNKNOWN_RESOURCE, "Unknown NT name '" + S(DelegatorNTName) + "'.");
                return UnDelegate(SessionId, from.Id);
            }
        }

    }
}
