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
            EngineSession s = E.Session(SessionId);
            E.Resource(DelegatorResourceId);
            E.Resource(DelegateeResourceId);
            if (E.Delegations.ContainsKey(S(DelegatorResourceId)) && !B(Overwrite))
                throw Error(E_DUPLICATE, "Resource '" + S(DelegatorResourceId) + "' has already delegated its work.");
            E.Delegations[S(DelegatorResourceId)] = new EngineDelegation { Delegator = S(DelegatorResourceId), Delegatee = S(DelegateeResourceId), UseEndDate = B(UseEndDate),
                EndDate = Dt(EndDate), CreatedBy = s.ResourceId, Created = DateTime.Now, LastModified = DateTime.Now };
            return null;
        }

        public object DelegateFromToUsingNTName(object SessionId, object DelegatorNTName, object DelegateeNTName, object Overwrite, object UseEndDate, object EndDate)
        {
            EngineResource from = E.ResourceByNt(S(DelegatorNTName)), to = E.ResourceByNt(S(DelegateeNTName));
            if (from == null || to == null) throw Error(E_UNKNOWN_RESOURCE, "Unknown NT name.");
            return DelegateFromTo(SessionId, from.Id, to.Id, Overwrite, UseEndDate, EndDate);
        }

        public object DoesResourceHaveADelegatee(object SessionId, object Delegator)
        {
            E.Session(SessionId);
            return E.Delegations.ContainsKey(S(Delegator));
        }

        public object DoesResourceHaveDelegators(object SessionId, object DelegateeResourceId)
        {
            E.Session(SessionId);
            return E.Delegations.Values.Any(d => string.Equals(d.Delegatee, S(DelegateeResourceId), StringComparison.OrdinalIgnoreCase));
        }

        public object GetActivitiesSummary(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object UseProcessDetails, object ProcessId, object ProcessVersion, object UseNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, object UseActivityRAGStatus, object ActivityRAGStatus, object UseLoanedResource, object LoanedResourceID, object GroupByStandardField, object GroupByMetaDataField, object AggregateStandardField, object AggregateMetaDataField, object AggregateType)
        {
            throw Engine.Unsupported("GetActivitiesSummary");
        }

        public object GetActivitiesUsingSearchCriteria10(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, object UseActivityRAGStatus, object ActivityRAGStatus, object UseLoanedResource, object LoanedResourceID, out object objWorkLoad, out object objActCount, out object objJobIds)
        {
            throw Engine.Unsupported("GetActivitiesUsingSearchCriteria10");
        }

        public object GetActivitiesUsingSearchCriteria11(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object filterArg, object filterOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object jobIdsArg, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, object UseActivityRAGStatus, object ActivityRAGStatus, object UseLoanedResource, object LoanedResourceID, out object workLoad, out object activityCount, out object jobIds)
        {
            throw Engine.Unsupported("GetActivitiesUsingSearchCriteria11");
        }

        public object GetActivitiesUsingSearchCriteria12(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, object UseActivityRAGStatus, object ActivityRAGStatus, object UseLoanedResource, object LoanedResourceID, object useScoreFilter, object objScoreFilter, object scoreFltOp, out object objWorkLoad, out object objActCount, out object objJobIds)
        {
            throw Engine.Unsupported("GetActivitiesUsingSearchCriteria12");
        }

        public object GetActivitiesUsingSearchCriteria4(object SessionId, object Status, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBPDetails, object ProcessId, object ProcessVersion, object UseBPNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId)
        {
            throw Engine.Unsupported("GetActivitiesUsingSearchCriteria4");
        }

        public object GetActivitiesUsingSearchCriteria5(object SessionId, object Status, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objPagingSettings, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, out object objJobIds)
        {
            E.Session(SessionId);
            IEnumerable<EngineActivity> q = E.Activities.Where(a => a.Job.Status == JobActive);
            if (I16(Status) >= 0) q = q.Where(a => a.Status == I16(Status));
            if (B(UseResourceId)) q = q.Where(a => string.Equals(a.Status == ActTaken ? a.TakenBy : a.ResourceId, S(ResourceId), StringComparison.OrdinalIgnoreCase));
            if (B(UseBpDetails)) q = q.Where(a => (a.Job.Process.Id == S(ProcessId) || a.Job.Process.Name == S(ProcessId)) && (D(ProcessVersion) <= 0 || a.Job.Process.Version == D(ProcessVersion)));
            if (B(UseBpNodeName)) q = q.Where(a => string.Equals(a.Node.Name, S(NodeName), StringComparison.OrdinalIgnoreCase));
            if (B(UseStartDueDate)) q = q.Where(a => a.DueDate >= Dt(StartDueDate));
            if (B(UseEndDueDate)) q = q.Where(a => a.DueDate <= Dt(EndDueDate));
            if (B(UseCategoryId)) q = q.Where(a => a.Job.Process.CategoryId == S(CategoryId));
            if (I16(UsePriority) != 0) q = q.Where(a => a.Priority == I16(PriorityToRetrieve));
            q = q.OrderBy(a => a.DueDate);
            if (I32(RetrievalLimit) > 0) q = q.Take(I32(RetrievalLimit));
            List<EngineActivity> list = q.ToList();
            objJobIds = B(ReturnJobIds) ? Strings(list.Select(a => a.Job.Id).Distinct()) : null;
            return Shape("ExtendedActivity", list.Select(E.Row));
        }

        public object GetActivitiesUsingSearchCriteria6(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, out object objJobIds)
        {
            throw Engine.Unsupported("GetActivitiesUsingSearchCriteria6");
        }

        public object GetActivitiesUsingSearchCriteria7(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, out object objJobIds)
        {
            throw Engine.Unsupported("GetActivitiesUsingSearchCriteria7");
        }

        public object GetActivitiesUsingSearchCriteria8(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, out object objWorkLoad, out object objActCount, out object objJobIds)
        {
            throw Engine.Unsupported("GetActivitiesUsingSearchCriteria8");
        }

        public object GetActivitiesUsingSearchCriteria9(object SessionId, object StatusFilter, object UseResourceId, object ResourceId, object Grouping, object RetrievalLimit, object UseBpDetails, object ProcessId, object ProcessVersion, object UseBpNodeName, object NodeName, object UseStartDueDate, object StartDueDate, object UseEndDueDate, object EndDueDate, object UseCategoryId, object CategoryId, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, object objJobIdsFilter, object UseJobRAGStatus, object JobRAGStatus, object UseJobState, object JobState, object UseActivityRAGStatus, object ActivityRAGStatus, out object objWorkLoad, out object objActCount, out object objJobIds)
        {
            throw Engine.Unsupported("GetActivitiesUsingSearchCriteria9");
        }

        public object GetExceptionMapsUsingSearchCriteria(object SessionId, object UseStartTime1, object StartTime1, object UseStartTime2, object StartTime2, object UseProcessId, object ProcessId)
        {
            throw Engine.Unsupported("GetExceptionMapsUsingSearchCriteria");
        }

        public object GetLoggedOnUsers(object SessionId)
        {
            E.Session(SessionId);
            return Shape("LoggedOnUserInfo", E.Sessions.Values.Where(s => s.Id != SystemSessionId).Select(s => Row("UserId", s.ResourceId, "ResourceName", E.ResourceName(s.ResourceId),
                "ValidLastActiveDate", true, "LastActiveDate", s.LastActive, "LogonProtocol", s.Protocol, "SessionId", s.Id)));
        }

        public object GetLoggedOnUsers2(object SessionId)
        {
            E.Session(SessionId);
            return Shape("LoggedOnUserInfo2", E.Sessions.Values.Where(s => s.Id != SystemSessionId).Select(s => Row("UserId", s.ResourceId, "ResourceName", E.ResourceName(s.ResourceId),
                "ValidLastActiveDate", true, "LastActiveDate", s.LastActive, "LogonProtocol", s.Protocol, "SessionId", s.Id)));
        }

        public object GetProcessWorkStatuses(object SessionId)
        {
            throw Engine.Unsupported("GetProcessWorkStatuses");
        }

        public object GetWorkQueueForResource(object SessionId, object ResourceId, object NumberOfActivitiesRq, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, out object dtLastDueDate, out object objWQAct)
        {
            EngineSession s = E.Session(SessionId);
            List<EngineActivity> q = E.WorkQueue(s, E.Resource(ResourceId).Id, true, I32(NumberOfActivitiesRq), B(UseStartDueDate), Dt(StartDueDate), null, false, 0);
            dtLastDueDate = q.Count > 0 ? q[q.Count - 1].DueDate : DateTime.MinValue;
            objWQAct = Shape("WorkQActivity", q.Select(E.Row));
            return null;
        }

        public object GetWorkQueueForResource2(object SessionId, object ResourceId, object NumberOfActivitiesRq, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, out object objJobIds, out object objRtrnLastDueDate, out object objLastPriority, out object objWQAct)
        {
            throw Engine.Unsupported("GetWorkQueueForResource2");
        }

        public object GetWorkQueueForResource3(object SessionId, object ResourceId, object NumberOfActivitiesRq, object UseStartDueDate, object StartDueDate, object ActivityTypeFilter, object WrkQueueDefnName, object objFilter, object fltOp, object ReturnJobIds, object UsePriority, object PriorityToRetrieve, out object objJobIds, out object objRtrnLastDueDate, out object objLastPriority, out object objWQAct)
        {
            throw Engine.Unsupported("GetWorkQueueForResource3");
        }

        public object ModifyDelegation(object SessionId, object LastModifiedDateTime, object IgnoreLocking, object DelegatorResourceId, object DelegateeResourceId, object UseEndDate, object EndDate)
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

        public object ModifyDelegationUsingNTName(object SessionId, object LastModifiedDateTime, object IgnoreLocking, object DelegatorNTName, object DelegateeNTName, object UseEndDate, object EndDate)
        {
            throw Engine.Unsupported("ModifyDelegationUsingNTName");
        }

        public object PopulateMISDB(object SessionId, object DateFrom, object DateTo, object ServerString)
        {
            throw Engine.Unsupported("PopulateMISDB");
        }

        public object ReAssignActivityToResource(object SessionId, object OriginalResourceId, object NewResourceId, object JobId, object EmbeddedProcessCount, object NodeId)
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

        public object ReAssignLiveActivitiesForResourceToResource(object SessionId, object OriginalResourceId, object NewResourceId)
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

        public object RemoveAllAuditLogEntries(object SessionId)
        {
            throw Engine.Unsupported("RemoveAllAuditLogEntries");
        }

        public object RemoveAllCompletedJobs(object SessionId)
        {
            E.Session(SessionId);
            foreach (EngineJob j in E.Jobs.Values.Where(j => j.Status != JobActive && j.Status != JobSuspended).ToList())
                E.Jobs.Remove(j.Id);
            return null;
        }

        public object RemoveAuditLogEntries(object SessionId, object AuditType, object DateFrom, object DateTo)
        {
            throw Engine.Unsupported("RemoveAuditLogEntries");
        }

        public object RemoveCompletedJobs(object SessionId, object FromDate, object ToDate)
        {
            E.Session(SessionId);
            foreach (EngineJob j in E.Jobs.Values.Where(j => j.Status != JobActive && j.Status != JobSuspended && j.Finished >= Dt(FromDate) && j.Finished <= Dt(ToDate)).ToList())
                E.Jobs.Remove(j.Id);
            return null;
        }

        public object RemoveMISEntries(object SessionId, object DateFrom, object DateTo, object ServerString)
        {
            throw Engine.Unsupported("RemoveMISEntries");
        }

        public object ResetAllTakenActivitiesForResourceToPending(object SessionId, object ResourceId)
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

        public object RetrieveAllDelegations(object SessionId)
        {
            E.Session(SessionId);
            return Shape("DelegationDetails", E.Delegations.Values.Select(d => Row("DelegatorId", d.Delegator, "DelegatorName", E.ResourceName(d.Delegator),
                "DelegateeId", d.Delegatee, "DelegateeName", E.ResourceName(d.Delegatee), "CreatorId", d.CreatedBy, "CreatorName", E.ResourceName(d.CreatedBy),
                "CreationDateTime", d.Created, "LastModifiedById", d.CreatedBy, "LastModifiedByName", E.ResourceName(d.CreatedBy),
                "LastModifiedDateTime", d.LastModified, "UseEndDate", d.UseEndDate, "EndDate", d.EndDate)));
        }

        public object RetrieveAllTakenActivities(object SessionId)
        {
            E.Session(SessionId);
            return Shape("WorkQActivity", E.Activities.Where(a => a.Status == ActTaken).Select(E.Row));
        }

        public object RetrieveAuditEntries(object SessionId, object audTypes, object DateFrom, object DateTo)
        {
            throw Engine.Unsupported("RetrieveAuditEntries");
        }

        public object RetrieveAuditEntryTypes(object SessionId)
        {
            throw Engine.Unsupported("RetrieveAuditEntryTypes");
        }

        public object RetrieveDelegationInfo(object SessionId, object DelegatorResourceId, out object oDelegatee, out object oUseEndDate, out object oEndDate, out object oCreatedBy, out object oCreationTime, out object oLastModifiedBy, out object oLastModifiedDateTime)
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

        public object UnDelegate(object SessionId, object DelegatorResourceId)
        {
            E.Session(SessionId);
            if (!E.Delegations.Remove(S(DelegatorResourceId))) throw Error(E_UNKNOWN_RESOURCE, "Resource '" + S(DelegatorResourceId) + "' has not delegated.");
            return null;
        }

        public object UnDelegateUsingNTName(object SessionId, object DelegatorNTName)
        {
            EngineResource from = E.ResourceByNt(S(DelegatorNTName));
            if (from == null) throw Error(E_UNKNOWN_RESOURCE, "Unknown NT name '" + S(DelegatorNTName) + "'.");
            return UnDelegate(SessionId, from.Id);
        }

    }
}
