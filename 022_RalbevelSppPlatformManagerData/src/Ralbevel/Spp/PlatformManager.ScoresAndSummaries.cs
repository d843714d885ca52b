using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;
using Ralbevel.Spp.PlatformManagerData;
using Ralbevel.Spp;
using Ralbevel.Spp.RuntimeManager;
using System.Diagnostics;

using AwMtsControllerLib;
using Ralbevel.Common;
using Software.AWL.SPPCommon;
using SPPBusinessProcess;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Work Platform - Platform Manager Object. 
    /// </summary>
    public partial class PlatformManager : IDisposable
    {
        /// <summary>
        /// Takes a time-ordered next activity from the engine for the given session.
        /// This activity should be next on the queue which matches the DB performer
        /// for the resource logged into the user's session.
        /// </summary>
        /// <param name="SessionID">Valid SessionID returned by a call to Login.</param>
        /// <param name="CombinedWorkqueue">Indicates whether to return an activity from the given resource's own work queue or, if none were found, from the Participant Work Queue.</param>
        /// <returns>[NextActivity] object containing information about the next activity.</returns>
        private NextActivity InternalTakeNextActivity2(string SessionID,
            bool CombinedWorkqueue)
        {
            NextActivity activity = null;

            string resourceID = string.Empty;
            // ValidateSession2 fills resourceID, and that ID is later passed as the performer for
            // the rule-based search.
            bool valid = ValidateSession2(SessionID, ref resourceID);
            if (valid)
            {
                // Manupulate the filter criteria according to worked allocation rule set up for the group.
                // Get the Resource Work Allocation rule.
                // Get the filter criteria.
                // Initially call take next activity with this field filter criteria. 
                // If none found, loop around till one found or the rules exhausted.

                ResourceManager resManager = new ResourceManager();
                string group = resManager.GetWorkingGroupForResource(resourceID);

                // A resource with no working group falls through to the default unfiltered take.
                if (!string.IsNullOrEmpty(group))
                {
                    WorkAllocationRuleEntity workAllocationRule = resManager.GetWorkAllocationRuleForGroup(group);
                    if (workAllocationRule != null)
                    {
                        SortedList<int, WorkAllocationRuleData> sortedRuleData = new SortedList<int, WorkAllocationRuleData>();
                        foreach (WorkAllocationRuleData rule in workAllocationRule.RuleData)
                        {
                            // SortedList.Add throws ArgumentException when two rules share a
                            // RulePriority, so priorities must be unique within a group's rule
                            // set. The list orders rules by ascending priority value, so a rule
                            // with priority 1 is tried before one with priority 2.
                            sortedRuleData.Add(rule.RulePriority, rule);
                        }

                        // For every rule in the Rule data get the filter, until at least one activity is found.
                        foreach (WorkAllocationRuleData rule in sortedRuleData.Values)
                        {
                            // Rules of type None add no filtering, so they are skipped rather than
                            // run as an unfiltered search.
                            if (rule.Type == WorkAllocationRuleDataType.None)
                                continue;

                            // This is a fresh copy for each rule because
                            // InternalFormulateFilterCriteria may clear it for a CombinedWorkq
                            // rule. Passing the parameter itself would let that rule switch off
                            // the combined queue for every rule tried after it.
                            bool combinedWorkQueue = CombinedWorkqueue;
                            ActivityFilterCriteria2 filterCriteria = InternalFormulateFilterCriteria(rule, ref combinedWorkQueue);
                            if (filterCriteria != null)
                            {
                                // Call the take next activity with the formmulated filter.
                                activity = InternalTakeNextActivityForWorkAllocationRule(SessionID, combinedWorkQueue, filterCriteria, resourceID);
                                // The loop stops at the first rule that yields an activity. If
                                // every rule yields nothing, activity keeps the result of the last
                                // rule tried, or stays null when no usable rule ran.
                                if (activity != null && activity.Activity != null)
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // With no allocation rule for the group, the worker gets the default
                        // unfiltered next activity, just as when the resource has no working
                        // group.
                        ActivityFilterCriteria filterCriteria = new ActivityFilterCriteria();
                        activity = InternalTakeNextActivity(SessionID, CombinedWorkqueue, filterCriteria);
                    }
                }
                else
                {
                    ActivityFilterCriteria filterCriteria = new ActivityFilterCriteria();
                    activity = InternalTakeNextActivity(SessionID, CombinedWorkqueue, filterCriteria);
                }
            }
            else
            {
                SPPException exception = new SPPException(ErrorCodesHelper.E_INVALID_SESSION_ID, ErrorCodesHelper.GetErrorString(ErrorCodesHelper.E_INVALID_SESSION_ID));
                throw exception;
            }
            return activity;
        }

        private NextActivity InternalTakeNextActivityForWorkAllocationRule(string SessionID,
            bool CombinedWorkqueue, ActivityFilterCriteria2 ActivityFilterCriteria, string resourceId)
        {
            NextActivity activity = null;
            PendingActivity pActivity = null;

            ExtendedActivities6 activitiesObject = null;

            // The COM call expects the combined-queue flag as a short, 1 for true and 0 for false,
            // rather than as a bool.
            short CombinedWorkQueue = 0;

            if (CombinedWorkqueue)
            {
                CombinedWorkQueue = 1;
            }

            activitiesObject = admin.GetExtendedActivitiesUsingSearchCriteria7(SessionID, 9,/* Performer*/true, resourceId, CombinedWorkQueue, 11,
                ActivityFilterCriteria.UseProcessId, ActivityFilterCriteria.ProcessId, -1,
                ActivityFilterCriteria.UseActivityname, ActivityFilterCriteria.ActivityName,
                ActivityFilterCriteria.UseStartDueDate, ActivityFilterCriteria.StartDueDate, false,
                ActivityFilterCriteria.StartPendingTime, false, "",
                ActivityFilterCriteria.WrkQueueDefnName, ActivityFilterCriteria.FieldFilter, false,
                ActivityFilterCriteria.UsePriority, ActivityFilterCriteria.PrioritiesToRetrieve, null,
                ActivityFilterCriteria.UseJobRAGStatus, ActivityFilterCriteria.JobRAGStatus,
                ActivityFilterCriteria.UseJobState, ActivityFilterCriteria.JobState,
                ActivityFilterCriteria.UseActivityRAGStatus, ActivityFilterCriteria.ActivityRAGStatus,
                false, "");

            // A null WorkQActivities means nothing matched, and the method then returns null.
            // Callers treat null as "try the next rule".
            if (activitiesObject.WorkQActivities != null)
            {
                foreach (ExtendedActivity6 earg in activitiesObject.WorkQActivities)
                {
                    // Another worker may take the same activity between the search and this take,
                    // so a failed take moves on to the next candidate instead of failing the whole
                    // request.
                    try
                    {
                        pActivity = TakePendingActivity(SessionID, earg.JobId, earg.EmbeddedProcessCount
                            , earg.NodeId);
                        activity = new NextActivity();
                        activity.FoundActivity = true;
                        ActivitySummaryInfo info = new ActivitySummaryInfo();
                        info.JobId = earg.JobId;
                        info.EmbeddedProcessCount = earg.EmbeddedProcessCount;
                        info.NodeId = earg.NodeId;
                        info.AssocFile = pActivity.AssocFile;
                        activity.Activity = info;
                        // Only the first activity that is taken successfully is returned. The
                        // remaining candidates are left on the queue.
                        break;
                    }
                    catch
                    {
                        continue;
                    }
                }
            }

            return activity;
        }

        /// <summary>
        /// This builds a filter for exactly one rule type. Every other criterion keeps the default
        /// of a new ActivityFilterCriteria2, and a type not listed here produces a filter that
        /// restricts nothing.
        /// </summary>
        private ActivityFilterCriteria2 InternalFormulateFilterCriteria(WorkAllocationRuleData workAllocationRuleData,
            ref bool combinedWorkQueue )
        {
            ActivityFilterCriteria2 activityFilterCriteria = new ActivityFilterCriteria2();
            switch (workAllocationRuleData.Type)
            {
                case WorkAllocationRuleDataType.ActivityName:
                    activityFilterCriteria.ActivityName = workAllocationRuleData.ActivityName;
                    activityFilterCriteria.UseActivityname = true;
                    break;
                case WorkAllocationRuleDataType.ActivityRAG:
                    activityFilterCriteria.ActivityRAGStatus = workAllocationRuleData.ActivityRAG;
                    activityFilterCriteria.UseActivityRAGStatus = true;
                    break;
                case WorkAllocationRuleDataType.CombinedWorkq:
                    // A CombinedWorkq rule adds no field criteria. It only limits the search to
                    // the resource's own queue, and does so through the ref flag.
                    combinedWorkQueue = false;
                    break;
                case WorkAllocationRuleDataType.JobRAG:
                    activityFilterCriteria.JobRAGStatus = workAllocationRuleData.JobRAG;
                    activityFilterCriteria.UseJobRAGStatus = true;
                    break;
                case WorkAllocationRuleDataType.PriorityFilter:
                    activityFilterCriteria.PrioritiesToRetrieve = workAllocationRuleData.ActivityPriority;
                    activityFilterCriteria.UsePriority = UsePriority.Priority;
                    break;
                case WorkAllocationRuleDataType.ProcessName:
                    activityFilterCriteria.ProcessId = workAllocationRuleData.ProcessName;
                    activityFilterCriteria.UseProcessId = true;
                    break;
                case WorkAllocationRuleDataType.JobState:
                    activityFilterCriteria.JobState = workAllocationRuleData.State;
                    activityFilterCriteria.UseJobState = true;
                    break;
                case WorkAllocationRuleDataType.WorkQueueDefn:
                    // When WorkType is empty, WrkQueueDefnName keeps its default, so the search is
                    // not narrowed to a work queue definition.
                    if (!string.IsNullOrEmpty(workAllocationRuleData.WorkType))
                    {
                        using (ServerManager serverManager = new ServerManager())
                        {
                            activityFilterCriteria.WrkQueueDefnName = serverManager.GetWorkQueueDefinitionName(workAllocationRuleData.WorkType);
                        }
                    }

                    activityFilterCriteria.FieldFilter = new FieldFilterConfig();
                    int count = 1;
                    WorkTypeFilter[] filterArray = null;
                    // When Filter is null, FieldFilter is set but its Filter array stays unset, so
                    // no field conditions are sent.
                    if (workAllocationRuleData.FilterDetails.Filter != null)
                    {
                        // Resize the filter array by removing empty strings.
                        foreach (WorkTypeFilter filter in workAllocationRuleData.FilterDetails.Filter)
                        {
                            if (!string.IsNullOrEmpty(filter.Name))
                            {
                                // The array grows one slot per named filter. For example, with
                                // entries "A", "" and "B", filterArray ends up holding A and B,
                                // and count finishes at 3.
                                Array.Resize(ref filterArray, count);
                                filterArray[count - 1] = filter;
                                count++;

                            }
                        }

                        // This writes the compacted array back into the rule data, so the caller's
                        // rule object loses its unnamed entries. If every entry is unnamed,
                        // filterArray stays null and no field conditions are sent.
                        workAllocationRuleData.FilterDetails.Filter = filterArray;
                        if (filterArray != null)
                        {
                            activityFilterCriteria.FieldFilter.Filter = new FieldFilterInfo[workAllocationRuleData.FilterDetails.Filter.Length];
                            for (int i = 0; i < workAllocationRuleData.FilterDetails.Filter.Length; i++)
                            {
                                WorkTypeFilter filter = workAllocationRuleData.FilterDetails.Filter[i];
                                activityFilterCriteria.FieldFilter.Filter[i] = new FieldFilterInfo(filter.Name, filter.Operator, filter.Value);
                                // The operator is the same for every entry, so setting it inside the
                                // loop assigns one value repeatedly. With no entries it is never set.
                                activityFilterCriteria.FieldFilter.FilterOperator = workAllocationRuleData.FilterDetails.FilterOperator;
                            }
                        }
                    }
                    break;
            }

            return activityFilterCriteria;
        }

        public void Dispose()
        {
            // The COM controller is released before admin is disposed. The instance cannot be used
            // after Dispose.
            if (Marshal.IsComObject(m_MTSController)) Marshal.ReleaseComObject(m_MTSController);
            admin.Dispose();
        }

        /// <summary>
        /// Gets the proess map objects in category.
        /// </summary>
        /// <param name="SessionId">The session id.</param>
        /// <param name="CategoryId">The category id.</param>
        /// <returns></returns>
        public ProcessMapData[] GetAllProcessMapsInCategory(string SessionId, string CategoryId)
        {
            ProcessMapData[] procDatas;
            object objData = null;



            try
            {

                // Call m_Controller/Server to get process map list
                //  get the serialized object
                objData = m_MTSController.GetAllProcessMapsInCategory(SessionId, CategoryId);
                // deserialize and transfer to processMapData Object
                System.Type procMapType = System.Type.GetType("Ralbevel.Spp.PlatformManagerData.ProcessMapData", true);
                // The controller returns a loosely typed array, and it is converted into
                // ProcessMapData objects of the type resolved above.
                procDatas = (ProcessMapData[])DataObjectHelper.GetDataObjectsFromArray(objData, procMapType);

            }
            catch (COMException e)
            {
                SPPException objSppException;
                objSppException = ExceptionHelper.CreateSPPException(e);
                throw objSppException;
            }

            return procDatas;
        }

        /// <summary>
        /// Evaluates the quality of an in progress job.
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <param name="jobID">Job ID</param>
        /// <returns>The quality score for the given job.</returns>
        public int EvaluateScore(string sessionID, string jobID)
        {
            int score;

            try
            {
                // The COM result arrives as an object, and Convert.ToInt32 turns it into an int.
                // It throws if that value cannot be converted or falls outside the int range.
                score = Convert.ToInt32(m_MTSController.EvaluateScore(sessionID, jobID));
            }
            catch (COMException clientExcpn)
            {
                throw ExceptionHelper.CreateSPPException(clientExcpn);
            }

            return score;
        }

        /// <summary>
        /// Returns job summary information about running jobs.  Summary information is grouped and aggregated as requested (similar to a SQL GROUP BY/AGGREGATED VALUE request)
        /// </summary>
        /// <param name="SessionId">Session ID</param>
        /// <param name="GroupByStandardField">Type of standard group by e.g. group by process id name</param>
        /// <param name="GroupByMetaDataField">Meta data field name to group by e.g. group by "State" the meta data field to group by would be "State"</param>
        /// <param name="AggregateStandardField">Type of standard aggregate e.g. average scores finish time </param>
        /// <param name="AggregateMetaDataField">Meta data field name to aggregate e.g. average the "Alert Priority" meta data field</param>
        /// <param name="AggregateType">Type of aggregation to perform e.g.average, sum, maximum etc</param>
        /// <param name="Filter">Restricts the scope of which jobs are grouped and aggregated</param>
        /// <returns>Array of job summary data</returns>
        public JobsSummaryData[] GetJobsSummary(string SessionId, short GroupByStandardField,
            string GroupByMetaDataField,     short AggregateStandardField,
            string AggregateMetaDataField,     short AggregateType,
            JobsSummaryFilter Filter)
        {
            //define return object
            JobsSummaryData[] objReturn = null;

            try
            {
                //if filter null, create empty filter object
                if (Filter == null)
                    Filter = new JobsSummaryFilter();

                //define temp objs
                object objTemp;
                object[,] objTheTemplate;
                object objFieldFilterArray = null;
                // When there is no field filter, a null array and operator 0 are sent to the
                // controller.
                short objFieldFilterOp = 0;

                // variable filter field info
                if (Filter.FieldFilter != null)
                {
                    IDataObject[] objArray = Filter.FieldFilter.Filter;
                    object objTempArray = DataObjectHelper.GetArrayFromDataObjects(objArray);
                    objFieldFilterArray = objTempArray;
                    objFieldFilterOp = Filter.FieldFilter.FilterOperator;
                }

                //convert template to array
                objTheTemplate = (object[,])DataObjectHelper.GetArrayFromDataObjects(Filter.ProcTemplateVariables);

                //get the data
                objTemp = m_MTSController.GetJobsSummary(SessionId, Filter.CaseRef, Filter.UseCaseRef,
                    Filter.StartTimeFrom,     Filter.UseStartTimeFrom,
                    Filter.StartTimeTo,     Filter.UseStartTimeTo,
                    Filter.FinishTimeFrom,     Filter.UseFinishTimeFrom,
                    Filter.FinishTimeTo,     Filter.UseFinishTimeTo,
                    Filter.CreatorId,     Filter.UseCreatorId,
                    Filter.WorkerResource, Filter.Status,
                    Filter.ProcessId, Filter.UseProcessId,
                    Filter.Version,     Filter.UseVersion,
                    Filter.OriginServerId, Filter.UseOriginServerId,
                    Filter.CategoryId,     Filter.UseCategoryId,
                    Filter.SearchInSubCategories,     Filter.JobPriority,
                    Filter.UseJobPriority,     Filter.DueDateFrom,
                    Filter.UseDueDateFrom,     Filter.DueDateTo,
                    Filter.UseDueDateTo, Filter.WorkQueDefnName,
                    objFieldFilterArray, objFieldFilterOp, Filter.UseJobOwner,
                    Filter.JobOwnerID, Filter.UseJobState,
                    Filter.JobStateName, Filter.UseJobType,
                    Filter.JobType, objTheTemplate, GroupByStandardField,
                    GroupByMetaDataField, AggregateStandardField,
                    AggregateMetaDataField, AggregateType
                );

                //convert to data objects
                System.Type returnType = new JobsSummaryData().GetType();
                // The raw grouped rows are converted into JobsSummaryData objects of the type
                // taken from a new instance above.
                objReturn = (JobsSummaryData[])DataObjectHelper.GetDataObjectsFromArray(objTemp, returnType);
            }
            catch (COMException e)
            {
                SPPException objSppException;
                objSppException = ExceptionHelper.CreateSPPException(e);
                throw objSppException;
            }

            return objReturn;
        }
    }
}
