/*
 * Wraps workflow-server operations reached through the shared m_MTSController field and returns
 * typed results: work-queue retrieval, several ways of creating jobs, job searches and owner
 * updates, process initialisation data, map versions, and job-variable reads, resets and holds.
 * Most methods follow the same pattern. Typed inputs such as Variable arrays or a
 * FieldFilterConfig are converted into the two-dimensional object arrays the controller takes, and
 * one controller method is called. Its return value and ref output slots are then unboxed, and
 * returned arrays become typed objects through DataObjectHelper.GetDataObjectsFromArray. A
 * COMException raised inside a method's try block is turned into an SPPException by
 * ExceptionHelper.CreateSPPException and thrown; any other exception, including failed unboxing
 * casts, propagates unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Ralbevel.Spp;

namespace Ralbevel.Spp
{
    public partial class PlatformManager : IDisposable
    {

        /// Extended version of GetWorkQueueUsingActivityName function that provides additional information on the workQueue.
        public PlatformManagerData.ExtendedWorkQueue GetExtendedWorkQueueUsingActivityName(
			String SessionId, 
			int NumberOfActivities, 
			Boolean UseStartDueDate, 
			DateTime StartDueDate,
			short ActivityTypeFilter, 
			String ActivityName, 
			String WrkQueueDefnName, 
			PlatformManagerData.FieldFilterConfig FieldFilter, 
			Boolean ReturnJobIds,
			short UsePriority,
			short PriorityToRetrieve,
			bool UseLastDueDate, 
			DateTime LastDueDate)
        {
            // Stays null only while the call is in progress. A normal return always carries a
            // freshly built ExtendedWorkQueue, because every failure inside the try ends in a
            // throw.
            PlatformManagerData.ExtendedWorkQueue ret = null;
            try
            {
                // SearchFields is an input only. LastDueDateValue is both an input and an output
                // slot. JobIds, LastPriority and returnedActivityList start null and are filled by
                // the controller through ref.
                object SearchFields = null;
                object LastDueDateValue = null;
                object JobIds = null;
                object returnedActivityList = null;
                object LastPriority = null;

                //If field filter has been supplied then set the search field array and required filter operator
                short nFilterOperator = 0;
                // Declared outside the if but only assigned inside it, so SearchFields is the
                // value actually passed on.
                object[,] objectArray;
                // Without a filter, SearchFields stays null and the operator stays 0, so no field
                // criteria reach the controller. With a filter, its entries are cast to
                // IDataObject[] (InvalidCastException if Filter holds another type) and flattened
                // into a 2D object array, and the filter's own operator is forwarded.
                if (FieldFilter != null)
                {
                    objectArray = DataObjectHelper.GetArrayFromDataObjects((IDataObject[])FieldFilter.Filter);
                    SearchFields = objectArray;
                    nFilterOperator = FieldFilter.FilterOperator;
                }
                // One slot carries the date both ways. It stays null when UseLastDueDate is false
                // and holds the boxed LastDueDate when true. The controller can then overwrite it
                // through ref, and that value is read back into ret.LastDueDate.
                if (UseLastDueDate == true)
                {
                    LastDueDateValue = (object)LastDueDate;
                }
                // call function
                this.m_MTSController.GetWorkQueueUsingActivityName2(
                    SessionId,
                    NumberOfActivities,
                    UseStartDueDate,
                    StartDueDate,
                    ActivityTypeFilter,
                    ActivityName,
                    WrkQueueDefnName,
                    SearchFields,
                    nFilterOperator,
                    ReturnJobIds,
                    UsePriority,
                    PriorityToRetrieve,
                    ref JobIds,
                    ref LastDueDateValue,
                    ref LastPriority,
                    ref returnedActivityList);

                //populate the return structure with the required data
                ret = new PlatformManagerData.ExtendedWorkQueue();
                // These casts unbox whatever the controller wrote into the ref slots. They need
                // exactly a boxed DateTime and a boxed short: a null slot throws
                // NullReferenceException and a boxed int throws InvalidCastException. Neither is a
                // COMException, so both escape the handler below.
                ret.LastDueDate = (DateTime)LastDueDateValue;
                // The job-id slot is converted to strings regardless of the ReturnJobIds flag
                // passed in.
                ret.JobIds = DataObjectHelper.ObjArrayToStringArray(JobIds);
                ret.LastPriority = (short)LastPriority;

                // The throwaway instance only supplies the runtime Type, the same as
                // typeof(ExtendedWorkQActivity). GetDataObjectsFromArray builds elements of that
                // type, and the cast to the typed array throws InvalidCastException if the helper
                // returns a different array type.
                System.Type tActivityDef = (new PlatformManagerData.ExtendedWorkQActivity()).GetType();
                ret.workqActivity = (PlatformManagerData.ExtendedWorkQActivity[])
                            DataObjectHelper.GetDataObjectsFromArray(returnedActivityList, tActivityDef);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                // Only COMException is translated. The new SPPException replaces the interop
                // exception for callers, while other exception types pass through untouched.
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return ret;
        }

        /// Extended version of GetIndividualWorkQueue function that provides additional information on the workQueue.
        public PlatformManagerData.ExtendedWorkQueue GetExtendedIndividualWorkQueue(
			String SessionId, 
			int NumberOfActivitiesRq, 
			Boolean UseStartDueDate, 
			DateTime StartDueDate,
			short ActivityTypeFilter, 
			Boolean UseActivityName, 
			String ActivityName, 
			String WrkQueueDefnName, 
			PlatformManagerData.FieldFilterConfig FieldFilter, 
			Boolean ReturnJobIds,
			short UsePriority,
			short PriorityToRetrieve,
			bool UseLastDueDate, 
			DateTime LastDueDate)
        {
            // Same flow as GetExtendedWorkQueueUsingActivityName, but calls
            // GetIndividualWorkQueue2 and also forwards UseActivityName next to ActivityName. Both
            // are handed on as given, without being checked here.
            PlatformManagerData.ExtendedWorkQueue ret = null;
            try
            {
                // Same slot roles as in the activity-name variant: SearchFields is input,
                // LastDueDateValue goes both ways, and the other three are filled through ref.
                object SearchFields = null;
                object LastDueDateValue = null;
                object JobIds = null;
                object returnedActivityList = null;
                object LastPriority = null;

                //If field filter has been supplied then set the search field array and required filter operator
                short nFilterOperator = 0;
                object[,] objectArray;
                // A null filter means null SearchFields and operator 0. Otherwise the filter is
                // flattened to a 2D object array and its operator is used.
                if (FieldFilter != null)
                {
                    objectArray = DataObjectHelper.GetArrayFromDataObjects((IDataObject[])FieldFilter.Filter);
                    SearchFields = objectArray;
                    nFilterOperator = FieldFilter.FilterOperator;
                }
                // Null when UseLastDueDate is false, otherwise the boxed date. In both cases the
                // controller may replace it through ref before it is read back.
                if (UseLastDueDate == true)
                {
                    LastDueDateValue = (object)LastDueDate;
                }
                // call function
                this.m_MTSController.GetIndividualWorkQueue2(
                    SessionId,
                    NumberOfActivitiesRq,
                    UseStartDueDate,
                    StartDueDate,
                    ActivityTypeFilter,
                    UseActivityName,
                    ActivityName,
                    WrkQueueDefnName,
                    SearchFields,
                    nFilterOperator,
                    ReturnJobIds,
                    UsePriority,
                    PriorityToRetrieve,
                    ref JobIds,
                    ref LastDueDateValue,
                    ref LastPriority,
                    ref returnedActivityList);

                //populate the return structure with the required data
                ret = new PlatformManagerData.ExtendedWorkQueue();
                // Requires the controller to leave a boxed DateTime and a boxed short in these
                // slots. A null or differently typed value throws outside the COMException
                // handler.
                ret.LastDueDate = (DateTime)LastDueDateValue;
                ret.JobIds = DataObjectHelper.ObjArrayToStringArray(JobIds);
                ret.LastPriority = (short)LastPriority;

                // The type comes from a throwaway instance and drives element creation in
                // GetDataObjectsFromArray. The result must be an ExtendedWorkQActivity[] for the
                // cast to succeed.
                System.Type tActivityDef = (new PlatformManagerData.ExtendedWorkQActivity()).GetType();
                ret.workqActivity = (PlatformManagerData.ExtendedWorkQActivity[])
                            DataObjectHelper.GetDataObjectsFromArray(returnedActivityList, tActivityDef);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return ret;
        }

        /// GetExtendedIndividualWorkQueue2
        public PlatformManagerData.ExtendedWorkQueue GetExtendedIndividualWorkQueue2(
			String SessionId, 
			int NumberOfActivitiesRq, 
			Boolean UseStartDueDate, 
			DateTime StartDueDate,
			short ActivityTypeFilter, 
			Boolean UseActivityName, 
			String ActivityName, 
			String WrkQueueDefnName, 
			PlatformManagerData.FieldFilterConfig FieldFilter, 
			Boolean ReturnJobIds,
			short UsePriority,
			short PriorityToRetrieve,
			bool UseLastDueDate, 
			DateTime LastDueDate)
        {
            // Inputs, filter handling and result mapping are the same as in
            // GetExtendedIndividualWorkQueue. The only difference is the controller entry point,
            // GetIndividualWorkQueue3.
            PlatformManagerData.ExtendedWorkQueue ret = null;
            try
            {
                object SearchFields = null;
                object LastDueDateValue = null;
                object JobIds = null;
                object returnedActivityList = null;
                object LastPriority = null;

                //If field filter has been supplied then set the search field array and required filter operator
                short nFilterOperator = 0;
                object[,] objectArray;
                // Same filter rule as the other queue methods: no filter means a null search array
                // and operator 0.
                if (FieldFilter != null)
                {
                    objectArray = DataObjectHelper.GetArrayFromDataObjects((IDataObject[])FieldFilter.Filter);
                    SearchFields = objectArray;
                    nFilterOperator = FieldFilter.FilterOperator;
                }
                // LastDueDateValue starts null unless UseLastDueDate is true, then carries the
                // date in and the controller's value out.
                if (UseLastDueDate == true)
                {
                    LastDueDateValue = (object)LastDueDate;
                }
                // call function
                this.m_MTSController.GetIndividualWorkQueue3(
                    SessionId,
                    NumberOfActivitiesRq,
                    UseStartDueDate,
                    StartDueDate,
                    ActivityTypeFilter,
                    UseActivityName,
                    ActivityName,
                    WrkQueueDefnName,
                    SearchFields,
                    nFilterOperator,
                    ReturnJobIds,
                    UsePriority,
                    PriorityToRetrieve,
                    ref JobIds,
                    ref LastDueDateValue,
                    ref LastPriority,
                    ref returnedActivityList);

                //populate the return structure with the required data
                ret = new PlatformManagerData.ExtendedWorkQueue();
                // Unboxing follows the same rules as the other queue methods: DateTime and short
                // must be boxed exactly, and a null slot throws NullReferenceException.
                ret.LastDueDate = (DateTime)LastDueDateValue;
                ret.JobIds = DataObjectHelper.ObjArrayToStringArray(JobIds);
                ret.LastPriority = (short)LastPriority;

                System.Type tActivityDef = (new PlatformManagerData.ExtendedWorkQActivity()).GetType();
                ret.workqActivity = (PlatformManagerData.ExtendedWorkQActivity[])
                            DataObjectHelper.GetDataObjectsFromArray(returnedActivityList, tActivityDef);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return ret;
        }

        /// Create a new work instance of a process and dispatch it by StartDate; returns jobid
        public String CreateNewJobUsingStartDate(
			String SessionId, 
			String BusinessProcessId, 
			DateTime StartDate,
			Variable[] InitialisationParms)
        {
            // Assigned only by the controller call; the catch always throws, so the return below
            // is reached only after a successful assignment.
            string ret;

            try
            {
                //Convert the input parameter sequence to the required array format
                object[,] InitParams = DataObjectHelper.getArrayFromVariableObjects(InitialisationParms);

                // The start date is boxed so that it reaches the controller as an object argument.
                object dateTime = (object)StartDate;

                // The returned job id is cast to string. A null result passes through as null,
                // while a non-string value throws InvalidCastException outside the handler.
                ret = (string)this.m_MTSController.CreateNewJobUsingStartDate(SessionId, BusinessProcessId, dateTime, InitParams);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return ret;
        }

        /// Create a new work instance of a process and start it at the specified Start Node
        public String CreateNewJobAndStartAt(
			String SessionId, 
			String ProcessId, 
			String ProcessName, 
			String NodeName,
			Variable[] InitParms)
        {

            try
            {
                //Convert the input parameter sequence to the required array format
                object[,] InitParams = DataObjectHelper.getArrayFromVariableObjects(InitParms);

                // Both ProcessId and ProcessName are forwarded together with NodeName. There is no
                // return after the try because every path either returns inside it or throws from
                // the catch.
                string jobId = (string)this.m_MTSController.CreateNewJobAndStartAt(SessionId, ProcessId, ProcessName, NodeName, InitParams);
                return jobId;
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }

        }

        /// Stores activity completion data: the output variables: activity time and cost
        public void ActivityCompleteWithTimeAndCost(
			String SessionId, 
			String JobId, 
			Variable[] OPVars,
			short EmbeddedProcessCount, 
			short NodeId, 
			DateTime StartTime, 
			double Cost)
        {
            try
            {
                //Convert the input parameter sequences to the required array format
                object OutputParams = (object[,])DataObjectHelper.getArrayFromVariableObjects(OPVars);

                // The 2D output array and the boxed StartTime and Cost all travel as plain object
                // arguments to the controller.
                object startTime = (object)StartTime;
                object cost = (object)Cost;
                // Nothing is returned, so success is signalled only by the absence of an
                // exception; a COMException from the controller becomes an SPPException.
                m_MTSController.ActivityCompleteWithTimeAndCost(SessionId, JobId, OutputParams, EmbeddedProcessCount,
                                         NodeId, startTime, cost);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
        }

        /// Extended version of GetJobsUsingSearchCriteria function that provides additional information on the jobs.
        public PlatformManagerData.ExtendedJobs GetExtendedJobsUsingSearchCriteria(
			String SessionId, 
			DateTime StartTimeFrom, 
			Boolean UseStartTimeFrom, 
			DateTime StartTimeTo,
			Boolean UseStartTimeTo, 
			DateTime FinishTimeFrom, 
			Boolean UseFinishTimeFrom, 
			DateTime FinishTimeTo,
			Boolean UseFinishTimeTo, 
			String CreatorId, 
			Boolean UseCreatorId, 
			Boolean WorkerResource, 
			short Status,
			String ProcessId, 
			Boolean UseProcessId, 
			double Version, 
			Boolean UseVersion, 
			String OriginServerId, 
			Boolean UseOriginServerId,
			int MaxNumToRetrieve, 
			String CategoryId, 
			Boolean UseCategoryId, 
			short JobPriority, 
			Boolean UseJobPriority, 
			DateTime DueDateFrom, 
			Boolean UseDueDateFrom, 
			DateTime DueDateTo, 
			Boolean UseDueDateTo,
			String WorkQueDefnName, 
			PlatformManagerData.FieldFilterConfig FieldFilter
            )
        {
            // Each search criterion is paired with a Use* flag. Value and flag are forwarded
            // together without being inspected here, so whether a value applies is left to the
            // controller.
            PlatformManagerData.ExtendedJobs ret = null;
            try
            {
                // Both output slots start null and are filled by the controller through ref after
                // the criteria and field filter.
                object jobIds = null;
                object jobDetails = null;
                object SearchFields = null;

                //If field filter has been supplied then set the search field array and required filter operator
                short nFilterOperator = 0;
                object[,] objectArray;
                // Without a filter the search array stays null and the operator 0; with one, the
                // filter entries become a 2D object array and its operator is forwarded.
                if (FieldFilter != null)
                {
                    objectArray = DataObjectHelper.GetArrayFromDataObjects((IDataObject[])FieldFilter.Filter);
                    SearchFields = objectArray;
                    nFilterOperator = FieldFilter.FilterOperator;
                }

                // call function
                this.m_MTSController.GetJobsUsingSearchCriteria3(SessionId, StartTimeFrom, UseStartTimeFrom, StartTimeTo, UseStartTimeTo,
                    FinishTimeFrom, UseFinishTimeFrom, FinishTimeTo, UseFinishTimeTo, CreatorId, UseCreatorId, WorkerResource, Status,
                    ProcessId, UseProcessId, Version, UseVersion, OriginServerId, UseOriginServerId, MaxNumToRetrieve, CategoryId,
                    UseCategoryId, JobPriority, UseJobPriority, DueDateFrom, UseDueDateFrom, DueDateTo, UseDueDateTo, WorkQueDefnName,
                    SearchFields, nFilterOperator, ref jobIds, ref jobDetails);

                //populate the return structure with the required data
                ret = new PlatformManagerData.ExtendedJobs();
                // The slot named jobIds is converted into ExtendedMetaFieldDetails objects, not id
                // strings. The jobDetails slot becomes ExtendedJobDetails. Each Type comes from a
                // throwaway instance, and each typed-array cast throws if the helper returns
                // another array type.
                System.Type tMetaFieldDetails = (new PlatformManagerData.ExtendedMetaFieldDetails()).GetType();
                ret.MetaFieldDetails = (PlatformManagerData.ExtendedMetaFieldDetails[])
                            DataObjectHelper.GetDataObjectsFromArray(jobIds, tMetaFieldDetails);

                System.Type tExtendedJobDetails = (new PlatformManagerData.ExtendedJobDetails()).GetType();
                ret.jobDetails = (PlatformManagerData.ExtendedJobDetails[])
                            DataObjectHelper.GetDataObjectsFromArray(jobDetails, tExtendedJobDetails);

            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return ret;
        }

        /// Extended version of GetJobsUsingSearchCriteria function that provides additional information on the jobs.
        public PlatformManagerData.ExtendedJobs GetJobsUsingSearchCriteria4(
			String SessionId, 
			DateTime StartTimeFrom, 
			Boolean UseStartTimeFrom, 
			DateTime StartTimeTo,
			Boolean UseStartTimeTo, 
			DateTime FinishTimeFrom, 
			Boolean UseFinishTimeFrom, 
			DateTime FinishTimeTo,
			Boolean UseFinishTimeTo, 
			String CreatorId, 
			Boolean UseCreatorId, 
			Boolean WorkerResource, 
			short Status,
			String ProcessId, 
			Boolean UseProcessId, 
			double Version, 
			Boolean UseVersion, 
			String OriginServerId, 
			Boolean UseOriginServerId,
			int MaxNumToRetrieve, 
			String CategoryId, 
			Boolean UseCategoryId, 
			short JobPriority, 
			Boolean UseJobPriority, 
			DateTime DueDateFrom, 
			Boolean UseDueDateFrom, 
			DateTime DueDateTo, 
			Boolean UseDueDateTo,
			String WorkQueDefnName, 
			PlatformManagerData.FieldFilterConfig FieldFilter,
			Boolean UseJobOwner, 
			String JobOwnerID, 
			Boolean UseJobState, 
			String JobStateName)
        {

            // Same as GetExtendedJobsUsingSearchCriteria but calls GetJobsUsingSearchCriteria4,
            // which adds job-owner and job-state criteria. These go after the field filter and
            // before the two ref output slots, owner pair first.
            PlatformManagerData.ExtendedJobs ret = null;
            try
            {
                object jobIds = null;
                object jobDetails = null;
                object SearchFields = null;

                //If field filter has been supplied then set the search field array and required filter operator
                short nFilterOperator = 0;
                object[,] objectArray;
                // Same rule as the other searches: a null filter sends a null search array and
                // operator 0.
                if (FieldFilter != null)
                {
                    objectArray = DataObjectHelper.GetArrayFromDataObjects((IDataObject[])FieldFilter.Filter);
                    SearchFields = objectArray;
                    nFilterOperator = FieldFilter.FilterOperator;
                }

                // call function
                this.m_MTSController.GetJobsUsingSearchCriteria4(SessionId, StartTimeFrom, UseStartTimeFrom, StartTimeTo, UseStartTimeTo,
                    FinishTimeFrom, UseFinishTimeFrom, FinishTimeTo, UseFinishTimeTo, CreatorId, UseCreatorId, WorkerResource, Status,
                    ProcessId, UseProcessId, Version, UseVersion, OriginServerId, UseOriginServerId, MaxNumToRetrieve, CategoryId,
                    UseCategoryId, JobPriority, UseJobPriority, DueDateFrom, UseDueDateFrom, DueDateTo, UseDueDateTo, WorkQueDefnName,
                    SearchFields, nFilterOperator, UseJobOwner, JobOwnerID, UseJobState, JobStateName, ref jobIds, ref jobDetails);

                //populate the return structure with the required data
                ret = new PlatformManagerData.ExtendedJobs();
                // Output mapping is the same as in GetExtendedJobsUsingSearchCriteria: the first
                // ref slot becomes ExtendedMetaFieldDetails and the second ExtendedJobDetails.
                System.Type tMetaFieldDetails = (new PlatformManagerData.ExtendedMetaFieldDetails()).GetType();
                ret.MetaFieldDetails = (PlatformManagerData.ExtendedMetaFieldDetails[])
                            DataObjectHelper.GetDataObjectsFromArray(jobIds, tMetaFieldDetails);

                System.Type tExtendedJobDetails = (new PlatformManagerData.ExtendedJobDetails()).GetType();
                ret.jobDetails = (PlatformManagerData.ExtendedJobDetails[])
                            DataObjectHelper.GetDataObjectsFromArray(jobDetails, tExtendedJobDetails);

            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return ret;
        }

        /// UpdateJobOwnerUsingSearchCriteria
        public void UpdateJobOwnerUsingSearchCriteria(
			String SessionId, 
			DateTime StartTimeFrom, 
			Boolean UseStartTimeFrom, 
			DateTime StartTimeTo,
			Boolean UseStartTimeTo, 
			DateTime FinishTimeFrom, 
			Boolean UseFinishTimeFrom, 
			DateTime FinishTimeTo,
			Boolean UseFinishTimeTo, 
			String CreatorId, 
			Boolean UseCreatorId, 
			Boolean WorkerResource, 
			short Status,
			String ProcessId, 
			Boolean UseProcessId, 
			double Version, 
			Boolean UseVersion, 
			String OriginServerId, 
			Boolean UseOriginServerId,
			int MaxNumToRetrieve, 
			String CategoryId, 
			Boolean UseCategoryId, 
			short JobPriority, 
			Boolean UseJobPriority, 
			DateTime DueDateFrom, 
			Boolean UseDueDateFrom, 
			DateTime DueDateTo, 
			Boolean UseDueDateTo,
			String WorkQueDefnName, 
			PlatformManagerData.FieldFilterConfig FieldFilter,
			Boolean UseJobState, 
			String JobStateName, 
			Boolean UseJobOwner, 
			String JobOwnerID,
            String newJobOwnerID)
        {
            // Uses the same search criteria as the job searches and passes newJobOwnerID last. The
            // controller call lists UseJobOwner and JobOwnerID before UseJobState and
            // JobStateName, the reverse of this method's parameter order, so edits to either list
            // must keep the pairs matched by name.
            try
            {

                // Passed by ref because the controller signature requires it. Whatever the
                // controller writes here is dropped, since the method returns nothing.
                object MetaFieldDetails = null;
                object SearchFields = null;

                //If field filter has been supplied then set the search field array and required filter operator
                short nFilterOperator = 0;
                object[,] objectArray;
                // A null filter leaves SearchFields null and the operator 0; otherwise the filter
                // is flattened and its operator forwarded.
                if (FieldFilter != null)
                {
                    objectArray = DataObjectHelper.GetArrayFromDataObjects((IDataObject[])FieldFilter.Filter);
                    SearchFields = objectArray;
                    nFilterOperator = FieldFilter.FilterOperator;
                }

                // call function
                this.m_MTSController.UpdateJobOwnerUsingSearchCriteria(SessionId, StartTimeFrom, UseStartTimeFrom, StartTimeTo, UseStartTimeTo,
                    FinishTimeFrom, UseFinishTimeFrom, FinishTimeTo, UseFinishTimeTo, CreatorId, UseCreatorId, WorkerResource, Status,
                    ProcessId, UseProcessId, Version, UseVersion, OriginServerId, UseOriginServerId, MaxNumToRetrieve, CategoryId,
                    UseCategoryId, JobPriority, UseJobPriority, DueDateFrom, UseDueDateFrom, DueDateTo, UseDueDateTo, WorkQueDefnName,
                    SearchFields, nFilterOperator, ref MetaFieldDetails, UseJobOwner, JobOwnerID, UseJobState, JobStateName, newJobOwnerID);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
        }

        /// CreateNewJobUsingVersion
        public String CreateNewJobUsingVersion(
			String SessionId, 
			String ProcessId, 
			double MapVersion,
			Variable[] InitParams)
        {
            try
            {
                //Convert the input parameter sequence to the required array format
                object[,] _initParams = (object[,])DataObjectHelper.getArrayFromVariableObjects(InitParams);

                // The controller returns the job id as an object. It is cast to string on return,
                // so null stays null and any other type throws InvalidCastException.
                object _jobId = m_MTSController.CreateNewJobUsingVersion(SessionId, ProcessId, MapVersion, _initParams);
                return (string)_jobId;
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
        }

        /// CreateNewJobSync function - includes return variable values
        public PlatformManagerData.CreateNewJobSyncDetails CreateNewJobSyncUsingVersion(
			String SessionId, 
			String ProcessId,
			double MapVersion, 
			Variable[] InitParams, 
			String[] ReturnParamsIds)
        {
            // Stays null only until the mapping below runs. A normal return always carries a JobId
            // and the converted variable values.
            PlatformManagerData.CreateNewJobSyncDetails ret = null;

            try
            {
                object[,] vars;
                object[] returnParamsIds;
                // Filled by the controller through ref with the values it reports for the
                // requested ids.
                object returnedVariableValueInfo = null;

                // Unlike the other job-creation methods, the Variable array goes through the
                // generic GetArrayFromDataObjects after a cast to IDataObject[]. That cast
                // succeeds only if Variable implements IDataObject.
                vars = DataObjectHelper.GetArrayFromDataObjects((IDataObject[])InitParams);
                // The requested return ids are converted from strings into an object array for the
                // controller.
                returnParamsIds = DataObjectHelper.StringArrayToObjArray(ReturnParamsIds);

                object jobId = this.m_MTSController.CreateNewJobSyncUsingVersion(
				                    SessionId, 
				                    ProcessId,
 									MapVersion,
				                   	vars, 
				                    returnParamsIds,
				                   	ref returnedVariableValueInfo);

                ret = new PlatformManagerData.CreateNewJobSyncDetails();
                // A null job id stays null after the string cast; a non-string value throws
                // InvalidCastException outside the handler.
                ret.JobId = (string)jobId;

                // Type.GetType with throwOnError true throws instead of returning null. A name
                // without an assembly qualifier is searched only in the calling assembly and the
                // core library, and the resulting TypeLoadException is not caught here.
                System.Type variableValueInfoType = Type.GetType("Ralbevel.Spp.PlatformManagerData.VariableValueInfo", true);
                ret.variableValueInfo = (PlatformManagerData.VariableValueInfo[])
                            DataObjectHelper.GetDataObjectsFromArray(returnedVariableValueInfo, variableValueInfoType);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }

            return ret;
        }

        /// GetInitVarList
        public Variable[] GetInitVarListUsingVersion(
			String SessionId, 
			String ProcessId, 
			double MapVersion)
        {
            // Returned as whatever GetDataObjectsFromArray produced; on failure the method throws
            // instead of returning null.
            Variable[] initVarList = null;
            Object varList = null;
            try
            {

                // GetInitVarList2 returns the whole variable list as one object. It is turned into
                // Variable instances using the Type taken from a throwaway Variable.
                varList = m_MTSController.GetInitVarList2(SessionId, ProcessId, MapVersion);
                System.Type varType = new Variable().GetType();
                initVarList = (Variable[])DataObjectHelper.GetDataObjectsFromArray(varList, varType);

            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }

            return initVarList;
        }

        /// GetInitVarList3
        public VariableDisplayName[] GetInitVarList3(String SessionId, String ProcessId, double MapVersion)
        {
            // Same mapping as GetInitVarListUsingVersion, but the controller's GetInitVarList3
            // result is converted into VariableDisplayName objects.
            VariableDisplayName[] initVarList = null;
            Object varList = null;
            try
            {

                // The result is cast to VariableDisplayName[], which throws InvalidCastException
                // if the helper returns another array type.
                varList = m_MTSController.GetInitVarList3(SessionId, ProcessId, MapVersion);
                System.Type varType = new VariableDisplayName().GetType();
                initVarList = (VariableDisplayName[])DataObjectHelper.GetDataObjectsFromArray(varList, varType);

            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }

            return initVarList;
        }

        /// GetProcessInitialisation
        public PlatformManagerData.ProcessInitialisation GetProcessInitialisation(
			String SessionId, 
			String ProcessId)
        {
            // One controller call yields three values: the variable list as its return value, and
            // the form sections and the form through ref slots.
            PlatformManagerData.ProcessInitialisation newProcessInit;
            Object initVarList = null;
            Object sections = null;
            Object form = null;

            try
            {
                // sections and form start null and are filled by the controller; the returned list
                // is converted further down.
                initVarList = m_MTSController.GetProcessInitialisation(SessionId, ProcessId, ref sections, ref form);
                newProcessInit = new PlatformManagerData.ProcessInitialisation();

                // Casting a null object to string gives null without throwing, so unset sections
                // or form leave those properties null. A non-string value throws
                // InvalidCastException outside the handler.
                newProcessInit.FormSections = (string)sections;
                newProcessInit.Form = (string)form;

                // The variable list becomes VariableDisplayName objects, the same element type
                // GetInitVarList3 returns.
                System.Type varType = (new VariableDisplayName()).GetType();
                newProcessInit.InitVarList = (VariableDisplayName[])DataObjectHelper.GetDataObjectsFromArray(initVarList, varType);

            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }

            return newProcessInit;
        }

        /// <summary>
        /// Returns the versions of a process map. MapStatus and AccessType are forwarded unchanged
        /// as filter codes. The element type is resolved by name with throwOnError true, so a name
        /// that fails to resolve throws TypeLoadException instead of passing a null type to the
        /// helper.
        /// </summary>
        public PlatformManagerData.MapVersionDetails[] GetMapVersions(
			String SessionId, 
			String ProcessId, 
			short MapStatus, 
			short AccessType)
        {
            PlatformManagerData.MapVersionDetails[] result;
            object result2 = null;
            try
            {
                // The controller returns the versions as one object, which GetDataObjectsFromArray
                // splits into MapVersionDetails elements.
                result2 = m_MTSController.GetMapVersions(SessionId, ProcessId, MapStatus, AccessType);
                System.Type mapType = Type.GetType("Ralbevel.Spp.PlatformManagerData.MapVersionDetails", true);
                result = (PlatformManagerData.MapVersionDetails[])DataObjectHelper.GetDataObjectsFromArray(result2, mapType);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return result;
        }

        ///CreateNewJobAndProgressUsingVersion
        public PlatformManagerData.ProgressDetails CreateNewJobAndProgressUsingVersion(
			String SessionId, 
			String ProcessId, 
			double Version, 
			Variable[] InitParams)
        {
            // The result combines three outputs: the job id returned by the call, plus the
            // activity details and the job status written through the two ref slots.
            object[,] _initParams;

            // Both start null and are filled by the controller through ref during the creation
            // call.
            object cnjDetails = null;
            object status = null;
            PlatformManagerData.ProgressDetails progressDetails;

            try
            {
                //Convert the input parameter sequence to the required array format
                _initParams = DataObjectHelper.getArrayFromVariableObjects(InitParams);

                object _jobId = m_MTSController.CreateNewJobAndProgressUsingVersion(
				                            SessionId, 
				                            ProcessId, 
				                            Version,
				                            _initParams, 
				                            ref cnjDetails, 
				                            ref status);

                progressDetails = new PlatformManagerData.ProgressDetails();
                // Resolved by name with throwOnError true, so a name that fails to resolve throws
                // TypeLoadException, which the COMException handler does not catch.
                System.Type cnjDetailType = System.Type.GetType("Ralbevel.Spp.PlatformManagerData.CNJActivityDetails", true);

                progressDetails.JobId = (string)_jobId;
                progressDetails.cnjActivityDetails = (PlatformManagerData.CNJActivityDetails[])DataObjectHelper.GetDataObjectsFromArray(cnjDetails, cnjDetailType);
                // status must come back as a boxed short. Null throws NullReferenceException and
                // any other boxed type throws InvalidCastException, both outside the handler.
                progressDetails.JobStatus = (short)status;


            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return progressDetails;

        }

        ///CreateNewJobAndProgressUsingNameAndVersion
        public PlatformManagerData.ProgressDetails CreateNewJobAndProgressUsingNameAndVersion(
			String SessionId, 
			String ProcessName, 
			double Version,
			Variable[] InitParams)
        {
            // Same as CreateNewJobAndProgressUsingVersion, but the process is identified by name
            // and the controller's CreateNewJobAndProgressUsingNameAndVersion is called.
            object[,] _initParams;

            object cnjDetails = null;
            object status = null;
            PlatformManagerData.ProgressDetails progressDetails;

            try
            {
                //Convert the input parameter sequence to the required array format
                _initParams = DataObjectHelper.getArrayFromVariableObjects(InitParams);

                object _jobId = m_MTSController.CreateNewJobAndProgressUsingNameAndVersion(SessionId, ProcessName, Version,
                                                                _initParams, ref cnjDetails, ref status);

                // Result mapping matches the version-based variant: job id, activity details
                // resolved by type name, and status unboxed as short.
                progressDetails = new PlatformManagerData.ProgressDetails();
                System.Type cnjDetailType = System.Type.GetType("Ralbevel.Spp.PlatformManagerData.CNJActivityDetails", true);

                progressDetails.JobId = (string)_jobId;
                progressDetails.cnjActivityDetails = (PlatformManagerData.CNJActivityDetails[])DataObjectHelper.GetDataObjectsFromArray(cnjDetails, cnjDetailType);
                // Unboxing requires a boxed short in the status slot; a null slot throws
                // NullReferenceException.
                progressDetails.JobStatus = (short)status;


            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return progressDetails;

        }

        ///CreateNewJobUsingMapNameAndVersion
        public String CreateNewJobUsingMapNameAndVersion(
			String SessionId, 
			String ProcessName, 
			double Version,
			Variable[] InitParams)
        {
            try
            {
                //Convert the input parameter sequence to the required array format
                object[,] _initParams = (object[,])DataObjectHelper.getArrayFromVariableObjects(InitParams);

                // The process is chosen by name and version. The returned object is cast to
                // string, so null stays null and other types throw InvalidCastException.
                object _jobId = m_MTSController.CreateNewJobUsingMapNameAndVersion(SessionId, ProcessName, Version,
                                                            _initParams);
                return (string)_jobId;
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }

        }

        /// CreateNewJobUsingStartDateUsingVersion
        public String CreateNewJobUsingStartDateUsingVersion(
			String SessionId, 
			String BusinessProcessId, 
			double Version, 
			DateTime StartDate,
			Variable[] InitialisationParms)
        {
            // Assigned only on success; the catch always throws, so the return is never reached
            // with it unset.
            string ret;

            try
            {
                //Convert the input parameter sequence to the required array format
                object[,] InitParams = DataObjectHelper.getArrayFromVariableObjects(InitialisationParms);

                // Boxed so the start date reaches the controller as an object, as in
                // CreateNewJobUsingStartDate.
                object dateTime = (object)StartDate;

                // Same as CreateNewJobUsingStartDate except that Version is passed between the
                // process id and the start date.
                ret = (string)this.m_MTSController.CreateNewJobUsingStartDateUsingVersion(
					                    SessionId, 
					                    BusinessProcessId, 
										Version,
					                    dateTime, 
					                    InitParams);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return ret;
        }

        /// CreateNewJobAndStartAtUsingVersion
        public String CreateNewJobAndStartAtUsingVersion(
			String SessionId, 
			String ProcessId, 
			String ProcessName, 
			String NodeName, 
			double Version,
			Variable[] InitParms)
        {
            try
            {
                //Convert the input parameter sequence to the required array format
                object[,] InitParams = DataObjectHelper.getArrayFromVariableObjects(InitParms);

                // Same as CreateNewJobAndStartAt with Version added before the initialisation
                // parameters. The string cast lets null through and throws on other types.
                string jobId = (string)this.m_MTSController.CreateNewJobAndStartAtUsingVersion(
					                    SessionId, 
					                    ProcessId, 
					                    ProcessName, 
					                    NodeName, 
										Version,
					                    InitParams);
                return jobId;
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
        }

        /// <summary>
        /// Returns the variable history of one job node. NodeID, EPC and the optional PerformDate,
        /// switched by UsePerformDate, are forwarded unchanged, and the controller's result is
        /// converted into JobVarHistoryDetails objects.
        /// </summary>
        public PlatformManagerData.JobVarHistoryDetails[] GetJobVariableHistory(
			String SessionId, 
			String JobID,
			short NodeID, 
			short EPC, 
			Boolean UsePerformDate,
			DateTime PerformDate)
        {
            PlatformManagerData.JobVarHistoryDetails[] ret = null;

            try
            {
                object retVal = this.m_MTSController.GetJobVariableHistory(SessionId, JobID, NodeID, EPC, UsePerformDate, PerformDate);
                System.Type tJobVarHistoryDetails = (new PlatformManagerData.JobVarHistoryDetails()).GetType();
                // The Type comes from a throwaway instance. The typed-array cast throws
                // InvalidCastException if the helper returns another array type.
                ret = (PlatformManagerData.JobVarHistoryDetails[])DataObjectHelper.GetDataObjectsFromArray(retVal, tJobVarHistoryDetails);

            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return ret;
        }

        /// <summary>
        /// Returns the controller's installation type as a short. On every normal return the value
        /// comes from the controller, because a failure throws rather than falling back to the
        /// initial value.
        /// </summary>
        public short GetInstallationType()
        {
            short retVal = -1;
            try
            {
                retVal = (short)this.m_MTSController.GetInstallationType();
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return retVal;
        }

        /// <summary>
        /// Returns the controller's map control data for one sub-job of a process version as a
        /// string. A null result stays null, and a non-string result throws InvalidCastException
        /// outside the handler.
        /// </summary>
        public string GetSubJobXMLMapControlData(string SessionId, string SubjobID, string ProcessID, double Version)
        {
            string retVal = null;
            try
            {
                object xmlObjectMapControlData = null;
                xmlObjectMapControlData = this.m_MTSController.GetSubJobXMLMapControlData(SessionId, SubjobID, ProcessID, Version);
                retVal = (string)xmlObjectMapControlData;
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
            return retVal;

        }

        /// <summary>
        /// Returns a job variable value in a shape callers can display. Scalars pass through as
        /// returned, one-dimensional arrays come back as object[], and two-dimensional arrays are
        /// converted into a jagged object[][].
        /// </summary>
        public object GetJobVariableValue(string SessionId, string JobId, string VarId)
        {
            object retVal;

            try
            {
                object vResult = this.m_MTSController.GetJobVariableValue(SessionId, JobId, VarId);
                //Account for array so builder can support jagged array display
                Array resultArray = vResult as Array;
                // The as-cast yields null for non-arrays. For example, a boxed string or number
                // skips both array branches and is returned unchanged.
                if (resultArray != null)
                {
                    if (resultArray.Rank == 1)
                    {
                        // Rank 1 is returned as object[]. The cast throws InvalidCastException if
                        // the array has another element type, such as int[].
                        retVal = (object[])vResult;
                    }
                    else
                    {
                        // Any other rank is treated as two-dimensional. A 2D object array goes
                        // through Convert2DArrayToJaggedArray, while a rank-3 array or a
                        // non-object element type fails the object[,] cast with
                        // InvalidCastException.
                        retVal = (object[][])DataObjectHelper.Convert2DArrayToJaggedArray((object[,])vResult);
                    }
                }
                else
                {
                    retVal = vResult;
                }
            }
            catch (COMException e)
            {
                // Only COMException, imported from System.Runtime.InteropServices, is translated
                // here; cast failures from the branches above propagate unchanged.
                SPPException spppExc = ExceptionHelper.CreateSPPException(e);
                throw spppExc;
            }
            return retVal;
        }

        /// <summary>
        /// Forwards every hold argument unchanged: hold type, activation date, the weeks, days and
        /// hours period, and the reason. Nothing is returned, so success means no exception was
        /// thrown.
        /// </summary>
        public void PlaceJobOnHold(string SessionID, string JobID, short HoldType, DateTime ActivationDate, short ActivationPeriodWeeks, short ActivationPeriodDays, short ActivationPeriodHours, string ReasonForHold)
        {
            try
            {
                this.m_MTSController.PlaceJobOnHold(SessionID, JobID, HoldType, ActivationDate, ActivationPeriodWeeks, ActivationPeriodDays, ActivationPeriodHours, ReasonForHold);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
        }

        /// <summary>
        /// Forwards the job, sub-job, node and embedded-process count, along with the flag choosing
        /// latest history or the SetTime with its separate millisecond part. A COMException from
        /// the controller becomes an SPPException.
        /// </summary>
        public void ResetJobVariables(string SessionID, string JobID, string SubJobID, short NodeID, short EmbeddedProcessCount, bool UseLatestHistory, DateTime SetTime, short SetTimeMilliSecs)
        {
            try
            {
                this.m_MTSController.ResetJobVariables(SessionID, JobID, SubJobID, NodeID, EmbeddedProcessCount, UseLatestHistory, SetTime, SetTimeMilliSecs);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                SPPException sppExc = ExceptionHelper.CreateSPPException(e);
                throw sppExc;
            }
        }
    }
}
