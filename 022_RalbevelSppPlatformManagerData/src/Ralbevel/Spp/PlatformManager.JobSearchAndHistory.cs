/*
 * Wraps the platform's COM controller (m_MTSController) for job searches, sub-job details,
 * priority and event updates, history, role, note, event and milestone reads, and role and
 * milestone changes. Inputs made of managed data objects are turned into two-dimensional object
 * arrays by DataObjectHelper.GetArrayFromDataObjects before the call. Arrays the controller hands
 * back, by ref or as a return value, are turned into typed data-object arrays by
 * GetDataObjectsFromArray, given the element Type. A COMException from the controller is rethrown
 * as the SPPException built by ExceptionHelper.CreateSPPException; other exceptions pass through
 * as they are. GetJobsUsingSearchCriteria9 does no COM work itself: it reshapes its filter and
 * hands off to GetJobsUsingSearchCriteria8.
 */
using System;
using System.Collections;
using System.Reflection;

using System.Runtime.InteropServices;
using AwMtsControllerLib;


namespace Ralbevel.Spp 
{
	public partial class PlatformManager : IDisposable 
	{
		#region search functions
		
        
        /// <summary>
        /// Most search criteria come as a value plus a Use flag; both are passed through unchanged,
        /// and the controller decides what an unused value means. Status, WorkerResource,
        /// MaxNumToRetrieve and WorkQueDefnName have no flag here. The result holds two arrays,
        /// meta field details and job details, which the controller fills through ref arguments.
        /// </summary>
        public PlatformManagerData.ExtendedJobs GetJobsUsingSearchCriteria5(  string SessionId, DateTime StartTimeFrom, bool UseStartTimeFrom, DateTime StartTimeTo, bool UseStartTimeTo, DateTime FinishTimeFrom, bool UseFinishTimeFrom, DateTime FinishTimeTo, bool UseFinishTimeTo, string CreatorId, bool UseCreatorId, bool WorkerResource, short Status, string ProcessId, bool UseProcessId, double Version, bool UseVersion, string OriginServerId, bool UseOriginServerId, int MaxNumToRetrieve, string CategoryId, bool UseCategoryId, short JobPriority, bool UseJobPriority, DateTime DueDateFrom, bool UseDueDateFrom, DateTime DueDateTo, bool UseDueDateTo, string WorkQueDefnName, PlatformManagerData.FieldFilterConfig FieldFilter, bool UseJobOwner, string JobOwnerID, bool UseJobState, string JobStateName,  Variable[] ProcTemplateVariables)
        {
            PlatformManagerData.ExtendedJobs retJobs = null;
            try
            {
                object[,] _searchCriteria;
                // These start as null and are filled by the controller call through ref arguments.
                object MetaFieldDetails = null;
                object jobDetails = null;
                object objFilter = null;
                short filterOperator = 0;
                // With no FieldFilter, the controller gets a null filter and an operator of 0.
                if (FieldFilter != null)
                {
                    object[,] _filter = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                    objFilter = _filter;
                    // The operator goes to COM as a short, so its underlying values must fit in a
                    // short.
                    filterOperator = (short)FieldFilter.FilterOperator;
                }//if (FieldFilter != null)

                _searchCriteria = DataObjectHelper.GetArrayFromDataObjects(ProcTemplateVariables);

                // Arguments are positional and must follow the controller's signature exactly;
                // swapping two adjacent bools or DateTimes would still compile but search on the
                // wrong field.
                m_MTSController.GetJobsUsingSearchCriteria5(SessionId, StartTimeFrom, UseStartTimeFrom, StartTimeTo, UseStartTimeTo, FinishTimeFrom, UseFinishTimeFrom, FinishTimeTo, UseFinishTimeTo, CreatorId, UseCreatorId, WorkerResource, Status, ProcessId, UseProcessId, Version, UseVersion, OriginServerId, UseOriginServerId, MaxNumToRetrieve, CategoryId, UseCategoryId, JobPriority, UseJobPriority, DueDateFrom, UseDueDateFrom, DueDateTo, UseDueDateTo, WorkQueDefnName,objFilter, filterOperator, UseJobOwner, JobOwnerID, UseJobState, JobStateName, _searchCriteria, ref MetaFieldDetails, ref jobDetails);


                // The result is built only after the controller call returns. On a COMException
                // control jumps to the catch and rethrows, so the null initial value is never
                // returned.
                retJobs = new PlatformManagerData.ExtendedJobs();
                // Creating an instance just to read its Type gives the same Type as typeof would;
                // the helper uses it to build each element.
                Type t = new PlatformManagerData.ExtendedMetaFieldDetails().GetType();
                // The cast succeeds only if the helper returns an array whose element type is
                // exactly ExtendedMetaFieldDetails.
                retJobs.MetaFieldDetails = (PlatformManagerData.ExtendedMetaFieldDetails[])DataObjectHelper.GetDataObjectsFromArray(MetaFieldDetails, t);

                t = new PlatformManagerData.ExtendedJobDetails().GetType();
                retJobs.jobDetails = (PlatformManagerData.ExtendedJobDetails[])DataObjectHelper.GetDataObjectsFromArray(jobDetails, t);



            }
            catch (COMException e)
            {
                // The COM error is replaced by an SPPException, so callers of this class catch
                // SPPException and not COMException.
                SPPException NewEx = 
                    ExceptionHelper.CreateSPPException(e);
                throw NewEx;
            }
            return retJobs;
        }

        /// <summary>
        /// Same flow as version 5 with two more criteria, CaseRef and JobType, each with its own
        /// Use flag. Job details come back as ExtendedJobDetails2 inside an ExtendedJobs2, while
        /// the meta field details keep the ExtendedMetaFieldDetails type.
        /// </summary>
        public PlatformManagerData.ExtendedJobs2 GetJobsUsingSearchCriteria6(string SessionId, string CaseRef, bool UseCaseRef, DateTime StartTimeFrom, bool UseStartTimeFrom, DateTime StartTimeTo, bool UseStartTimeTo, DateTime FinishTimeFrom, bool UseFinishTimeFrom, DateTime FinishTimeTo, bool UseFinishTimeTo, string CreatorId, bool UseCreatorId, bool WorkerResource, short Status, string ProcessId, bool UseProcessId, double Version, bool UseVersion, string OriginServerId, bool UseOriginServerId, int MaxNumToRetrieve, string CategoryId, bool UseCategoryId, short JobPriority, bool UseJobPriority, DateTime DueDateFrom, bool UseDueDateFrom, DateTime DueDateTo, bool UseDueDateTo, string WorkQueDefnName, PlatformManagerData.FieldFilterConfig FieldFilter, bool UseJobOwner, string JobOwnerID, bool UseJobState, string JobStateName, bool UseJobType, short JobType, Variable[] ProcTemplateVariables)
        {
            PlatformManagerData.ExtendedJobs2 retJobs = null;

            try
            {
                object[,] _searchCriteria;
                object MetaFieldDetails = null;
                object jobDetails = null;
                object objFilter = null;
                short filterOperator = 0;
                if (FieldFilter != null)
                {
                    object[,] _filter = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                    objFilter = _filter;
                    filterOperator = (short)FieldFilter.FilterOperator;
                }//if (FieldFilter != null)

                _searchCriteria = DataObjectHelper.GetArrayFromDataObjects(ProcTemplateVariables);

                // CaseRef and its flag come straight after SessionId, and JobType and its flag
                // come just before the process-template criteria, matching the controller's order.
                m_MTSController.GetJobsUsingSearchCriteria6(SessionId, CaseRef, UseCaseRef, StartTimeFrom, UseStartTimeFrom, StartTimeTo, UseStartTimeTo, FinishTimeFrom, UseFinishTimeFrom, FinishTimeTo, UseFinishTimeTo, CreatorId, UseCreatorId, WorkerResource, Status, ProcessId, UseProcessId, Version, UseVersion, OriginServerId, UseOriginServerId, MaxNumToRetrieve, CategoryId, UseCategoryId, JobPriority, UseJobPriority, DueDateFrom, UseDueDateFrom, DueDateTo, UseDueDateTo, WorkQueDefnName, objFilter, filterOperator, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobType, JobType,  _searchCriteria, ref MetaFieldDetails, ref jobDetails);


                retJobs = new PlatformManagerData.ExtendedJobs2();
                Type t = new PlatformManagerData.ExtendedMetaFieldDetails().GetType();
                retJobs.MetaFieldDetails = (PlatformManagerData.ExtendedMetaFieldDetails[])DataObjectHelper.GetDataObjectsFromArray(MetaFieldDetails, t);

                // Only the job-detail element type changes between versions; a mismatch here would
                // make the cast below fail at run time.
                t = new PlatformManagerData.ExtendedJobDetails2().GetType();
                retJobs.jobDetails = (PlatformManagerData.ExtendedJobDetails2[])DataObjectHelper.GetDataObjectsFromArray(jobDetails, t);



            }
            catch (COMException e)
            {
                SPPException NewEx =
                    ExceptionHelper.CreateSPPException(e);
                throw NewEx;
            }
            return retJobs;
        }

        /// <summary>
        /// Takes the same inputs as version 6, but the controller also returns a job count through
        /// a third ref argument. That count is stored next to the job arrays in ExtendedJobs3.
        /// </summary>
        public PlatformManagerData.ExtendedJobs3 GetJobsUsingSearchCriteria7(string SessionId, string CaseRef, bool UseCaseRef, DateTime StartTimeFrom, bool UseStartTimeFrom, DateTime StartTimeTo, bool UseStartTimeTo, DateTime FinishTimeFrom, bool UseFinishTimeFrom, DateTime FinishTimeTo, bool UseFinishTimeTo, string CreatorId, bool UseCreatorId, bool WorkerResource, short Status, string ProcessId, bool UseProcessId, double Version, bool UseVersion, string OriginServerId, bool UseOriginServerId, int MaxNumToRetrieve, string CategoryId, bool UseCategoryId, short JobPriority, bool UseJobPriority, DateTime DueDateFrom, bool UseDueDateFrom, DateTime DueDateTo, bool UseDueDateTo, string WorkQueDefnName, PlatformManagerData.FieldFilterConfig FieldFilter, bool UseJobOwner, string JobOwnerID, bool UseJobState, string JobStateName, bool UseJobType, short JobType, Variable[] ProcTemplateVariables)
        {
            PlatformManagerData.ExtendedJobs3 retJobs = null;

            try
            {
                object[,] _searchCriteria;
                object MetaFieldDetails = null;
                object jobDetails = null;
                object objFilter = null;
                // jobCount starts as a boxed int so it can be passed by ref as an object.
                object jobCount = 0;
                short filterOperator = 0;
                if (FieldFilter != null)
                {
                    object[,] _filter = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                    objFilter = _filter;
                    filterOperator = (short)FieldFilter.FilterOperator;
                }//if (FieldFilter != null)

                _searchCriteria = DataObjectHelper.GetArrayFromDataObjects(ProcTemplateVariables);

                // The extra ref jobCount at the end is what sets this call apart from version 6.
                m_MTSController.GetJobsUsingSearchCriteria7(SessionId, CaseRef, UseCaseRef, StartTimeFrom, UseStartTimeFrom, StartTimeTo, UseStartTimeTo, FinishTimeFrom, UseFinishTimeFrom, FinishTimeTo, UseFinishTimeTo, CreatorId, UseCreatorId, WorkerResource, Status, ProcessId, UseProcessId, Version, UseVersion, OriginServerId, UseOriginServerId, MaxNumToRetrieve, CategoryId, UseCategoryId, JobPriority, UseJobPriority, DueDateFrom, UseDueDateFrom, DueDateTo, UseDueDateTo, WorkQueDefnName, objFilter, filterOperator, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobType, JobType,  _searchCriteria, ref MetaFieldDetails, ref jobDetails,ref jobCount);


                retJobs = new PlatformManagerData.ExtendedJobs3();
                Type t = new PlatformManagerData.ExtendedMetaFieldDetails().GetType();
                retJobs.MetaFieldDetails = (PlatformManagerData.ExtendedMetaFieldDetails[])DataObjectHelper.GetDataObjectsFromArray(MetaFieldDetails, t);

                t = new PlatformManagerData.ExtendedJobDetails3().GetType();
                retJobs.jobDetails = (PlatformManagerData.ExtendedJobDetails3[])DataObjectHelper.GetDataObjectsFromArray(jobDetails, t);
                // Unboxing with (int) works only when the controller leaves a boxed Int32 in
                // jobCount. Any other boxed numeric type throws InvalidCastException, which the
                // COMException handler does not catch.
                retJobs.jobCount =(int) jobCount;


            }
            catch (COMException e)
            {
                SPPException NewEx =
                    ExceptionHelper.CreateSPPException(e);
                throw NewEx;
            }
            return retJobs;
        }
        

        /// <summary>
        /// Same as version 7, plus SearchInSubCategories, which comes right after UseCategoryId and
        /// has no Use flag of its own. This is the method version 9 hands off to.
        /// </summary>
        public PlatformManagerData.ExtendedJobs3 GetJobsUsingSearchCriteria8(string SessionId, string CaseRef, bool UseCaseRef, DateTime StartTimeFrom, bool UseStartTimeFrom, DateTime StartTimeTo, bool UseStartTimeTo, DateTime FinishTimeFrom, bool UseFinishTimeFrom, DateTime FinishTimeTo, bool UseFinishTimeTo, string CreatorId, bool UseCreatorId, bool WorkerResource, short Status, string ProcessId, bool UseProcessId, double Version, bool UseVersion, string OriginServerId, bool UseOriginServerId,int MaxNumToRetrieve, string CategoryId, bool UseCategoryId, bool SearchInSubCategories, short JobPriority, bool UseJobPriority, DateTime DueDateFrom, bool UseDueDateFrom, DateTime DueDateTo, bool UseDueDateTo, string WorkQueDefnName, PlatformManagerData.FieldFilterConfig FieldFilter, bool UseJobOwner, string JobOwnerID, bool UseJobState, string JobStateName, bool UseJobType, short JobType, Variable[] ProcTemplateVariables)
        {
            PlatformManagerData.ExtendedJobs3 retJobs = null;

            try
            {
                object[,] _searchCriteria;
                object MetaFieldDetails = null;
                object jobDetails = null;
                object objFilter = null;
                object jobCount = 0;
                short filterOperator = 0;
                if (FieldFilter != null)
                {
                    object[,] _filter = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                    objFilter = _filter;
                    filterOperator = (short)FieldFilter.FilterOperator;
                }//if (FieldFilter != null)

                _searchCriteria = DataObjectHelper.GetArrayFromDataObjects(ProcTemplateVariables);

                // SearchInSubCategories sits between UseCategoryId and JobPriority, so the order
                // must stay in step with the controller.
                m_MTSController.GetJobsUsingSearchCriteria8(SessionId, CaseRef, UseCaseRef, StartTimeFrom, UseStartTimeFrom, StartTimeTo, UseStartTimeTo, FinishTimeFrom, UseFinishTimeFrom, FinishTimeTo, UseFinishTimeTo, CreatorId, UseCreatorId, WorkerResource, Status, ProcessId, UseProcessId, Version, UseVersion, OriginServerId, UseOriginServerId, MaxNumToRetrieve, CategoryId, UseCategoryId,SearchInSubCategories, JobPriority, UseJobPriority, DueDateFrom, UseDueDateFrom, DueDateTo, UseDueDateTo, WorkQueDefnName, objFilter, filterOperator, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobType, JobType, _searchCriteria, ref MetaFieldDetails, ref jobDetails, ref jobCount);


                retJobs = new PlatformManagerData.ExtendedJobs3();
                Type t = new PlatformManagerData.ExtendedMetaFieldDetails().GetType();
                retJobs.MetaFieldDetails = (PlatformManagerData.ExtendedMetaFieldDetails[])DataObjectHelper.GetDataObjectsFromArray(MetaFieldDetails, t);

                t = new PlatformManagerData.ExtendedJobDetails3().GetType();
                retJobs.jobDetails = (PlatformManagerData.ExtendedJobDetails3[])DataObjectHelper.GetDataObjectsFromArray(jobDetails, t);
                // Same unboxing rule as in version 7: only a boxed Int32 in jobCount converts.
                retJobs.jobCount = (int)jobCount;


            }
            catch (COMException e)
            {
                SPPException NewEx =
                    ExceptionHelper.CreateSPPException(e);
                throw NewEx;
            }
            return retJobs;
        }
        /// <summary>
        /// Accepts a FieldFilterConfig2, whose entries carry a UseField flag, and turns it into the
        /// FieldFilterConfig that version 8 takes. Only entries with UseField set are kept. Has no
        /// try block of its own, because COM errors are already turned into SPPException inside
        /// version 8.
        /// </summary>
        public PlatformManagerData.ExtendedJobs3 GetJobsUsingSearchCriteria9(string SessionId, string CaseRef, bool UseCaseRef, DateTime StartTimeFrom, bool UseStartTimeFrom, DateTime StartTimeTo, bool UseStartTimeTo, DateTime FinishTimeFrom, bool UseFinishTimeFrom, DateTime FinishTimeTo, bool UseFinishTimeTo, string CreatorId, bool UseCreatorId, bool WorkerResource, short Status, string ProcessId, bool UseProcessId, double Version, bool UseVersion, string OriginServerId, bool UseOriginServerId, int MaxNumToRetrieve, string CategoryId, bool UseCategoryId, bool SearchInSubCategories, short JobPriority, bool UseJobPriority, DateTime DueDateFrom, bool UseDueDateFrom, DateTime DueDateTo, bool UseDueDateTo, string WorkQueDefnName, PlatformManagerData.FieldFilterConfig2 FieldFilter, bool UseJobOwner, string JobOwnerID, bool UseJobState, string JobStateName, bool UseJobType, short JobType, Variable[] ProcTemplateVariables)
        {
            PlatformManagerData.ExtendedJobs3 retJobs = null;
            // Stays null when FieldFilter is null, so version 8 then sends a null filter and an
            // operator of 0.
            PlatformManagerData.FieldFilterConfig fieldFilter = null;

            if (FieldFilter != null)
            {
                fieldFilter = new PlatformManagerData.FieldFilterConfig();

                // The operator is copied even if no entry survives the UseField check.
                fieldFilter.FilterOperator = FieldFilter.FilterOperator;

                ArrayList filterinfoList = new ArrayList();

                // A null Filter list skips the loop and leaves filterinfoList empty.
                if (FieldFilter.Filter != null)
                {
                    foreach (PlatformManagerData.FieldFilterInfo2 fi in FieldFilter.Filter)
                    {
                        // Example: entries flagged true, false, true give two FieldFilterInfo
                        // objects, the first and the third, in their original order. UseField
                        // itself is not copied.
                        if (fi.UseField == true)
                        {
                            PlatformManagerData.FieldFilterInfo filterinfo = new PlatformManagerData.FieldFilterInfo();
                            filterinfo.Name = fi.Name;
                            filterinfo.Operator = fi.Operator;
                            filterinfo.Value = fi.Value;
                            filterinfoList.Add(filterinfo);
                        }
                    }
                }

                // When no entry is kept, Filter is never assigned, but fieldFilter itself is still
                // non-null. Version 8 therefore still converts its Filter and sends the copied
                // operator.
                if (filterinfoList.Count > 0)
                {
                    // ArrayList.ToArray(Type) builds an array of that element type but returns it
                    // as Array, so the cast is needed.
                    fieldFilter.Filter = (PlatformManagerData.FieldFilterInfo[])filterinfoList.ToArray(typeof(PlatformManagerData.FieldFilterInfo));
                }

            }

            // All other arguments pass through unchanged; only the filter has been reshaped.
            retJobs = GetJobsUsingSearchCriteria8(SessionId, CaseRef, UseCaseRef, StartTimeFrom, UseStartTimeFrom, StartTimeTo, UseStartTimeTo, FinishTimeFrom, UseFinishTimeFrom, FinishTimeTo, UseFinishTimeTo, CreatorId, UseCreatorId, WorkerResource, Status, ProcessId, UseProcessId, Version, UseVersion, OriginServerId, UseOriginServerId, MaxNumToRetrieve, CategoryId, UseCategoryId, SearchInSubCategories, JobPriority, UseJobPriority, DueDateFrom, UseDueDateFrom, DueDateTo, UseDueDateTo, WorkQueDefnName, fieldFilter, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobType, JobType, ProcTemplateVariables);

            return retJobs;


        }

        /// <summary>
        /// Extends version 8 with a score filter and a flag to return only non-archived jobs, and
        /// returns ExtendedJobs4 with ExtendedJobDetails4 entries. It calls the controller's
        /// GetJobsUsingSearchCriteria9, so wrapper and controller numbers differ by one from here
        /// on.
        /// </summary>
        public PlatformManagerData.ExtendedJobs4 GetJobsUsingSearchCriteria10(string SessionId, string CaseRef, bool UseCaseRef, DateTime StartTimeFrom, bool UseStartTimeFrom, DateTime StartTimeTo, bool UseStartTimeTo, DateTime FinishTimeFrom, bool UseFinishTimeFrom, DateTime FinishTimeTo, bool UseFinishTimeTo, string CreatorId, bool UseCreatorId, bool WorkerResource, short Status, string ProcessId, bool UseProcessId, double Version, bool UseVersion, string OriginServerId, bool UseOriginServerId, int MaxNumToRetrieve, string CategoryId, bool UseCategoryId, bool SearchInSubCategories, short JobPriority, bool UseJobPriority, DateTime DueDateFrom, bool UseDueDateFrom, DateTime DueDateTo, bool UseDueDateTo, string WorkQueDefnName, PlatformManagerData.FieldFilterConfig FieldFilter, bool UseJobOwner, string JobOwnerID, bool UseJobState, string JobStateName, bool UseJobType, short JobType, Variable[] ProcTemplateVariables, bool UseScoreFilter, PlatformManagerData.ScoreFilterConfig ScoreFilter, bool OnlyReturnNonArchivedJobs)
        {
            PlatformManagerData.ExtendedJobs4 retJobs = null;
            try
            {
                object[,] _searchCriteria;
                object MetaFieldDetails = null;
                object jobDetails = null;
                object objFilter = null;
                // Stays null when no ScoreFilter is given, and its operator stays 0.
                object objScoreFilter = null;
                object jobCount = 0;
                short filterOperator = 0;
                if (FieldFilter != null)
                {
                    object[,] _filter = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                    objFilter = _filter;
                    filterOperator = (short)FieldFilter.FilterOperator;
                }//if (FieldFilter != null)
                short scoreFilterOperator = 0;
                // The score filter is converted whenever one is given, whatever UseScoreFilter
                // says. The flag goes to the controller separately, which then decides whether to
                // apply it.
                if (ScoreFilter != null)
                {
                    
                        object[,] _filter = DataObjectHelper.GetArrayFromDataObjects(ScoreFilter.ScoreFilter);

                    
                        objScoreFilter = _filter;
                        scoreFilterOperator = (short)ScoreFilter.ScoreFilterOperator;
                }

                _searchCriteria = DataObjectHelper.GetArrayFromDataObjects(ProcTemplateVariables);

                // The four new arguments follow the process-template criteria and come before the
                // three ref outputs.
                m_MTSController.GetJobsUsingSearchCriteria9(SessionId, CaseRef, UseCaseRef, StartTimeFrom, UseStartTimeFrom, StartTimeTo, UseStartTimeTo, FinishTimeFrom, UseFinishTimeFrom, FinishTimeTo, UseFinishTimeTo, CreatorId, UseCreatorId, WorkerResource, Status, ProcessId, UseProcessId, Version, UseVersion, OriginServerId, UseOriginServerId, MaxNumToRetrieve, CategoryId, UseCategoryId, SearchInSubCategories, JobPriority, UseJobPriority, DueDateFrom, UseDueDateFrom, DueDateTo, UseDueDateTo, WorkQueDefnName, objFilter, filterOperator, UseJobOwner, JobOwnerID, UseJobState, JobStateName, UseJobType, JobType, _searchCriteria, UseScoreFilter, objScoreFilter, scoreFilterOperator, OnlyReturnNonArchivedJobs, ref MetaFieldDetails, ref jobDetails, ref jobCount);


                retJobs = new PlatformManagerData.ExtendedJobs4();
                Type t = new PlatformManagerData.ExtendedMetaFieldDetails().GetType();
                retJobs.MetaFieldDetails = (PlatformManagerData.ExtendedMetaFieldDetails[])DataObjectHelper.GetDataObjectsFromArray(MetaFieldDetails, t);

                t = new PlatformManagerData.ExtendedJobDetails4().GetType();
                retJobs.jobDetails = (PlatformManagerData.ExtendedJobDetails4[])DataObjectHelper.GetDataObjectsFromArray(jobDetails, t);
                // Same boxed-Int32 rule for jobCount as in versions 7 and 8.
                retJobs.jobCount = (int)jobCount;


            }
            catch (COMException e)
            {
                SPPException NewEx =
                    ExceptionHelper.CreateSPPException(e);
                throw NewEx;
            }
            return retJobs;
        }

        #endregion

        /// <summary>
        /// The controller returns the sub-job's variables and activity history through ref
        /// arguments. The identifying fields of the result are copied from this method's own
        /// arguments, not read back from the controller. JobDatabase is passed to the controller
        /// but not stored in the result.
        /// </summary>
        public PlatformManagerData.SubJobDetails GetSubJobDetails(string SessionID, string JobID, string SubJobID, string SubProcessID, double SubJobVersion, short JobDatabase )
        {
            try
            {
               PlatformManagerData.SubJobDetails retVal = new PlatformManagerData.SubJobDetails();
               object Variables = null;
               object ActivityHistory = null;
               
               // Variables and ActivityHistory start as null and are filled by this call.
               m_MTSController.GetSubJobDetails(SessionID, JobID, SubJobID, SubProcessID, SubJobVersion, JobDatabase, ref Variables, ref ActivityHistory);

                // These four values echo the caller's input, so the result always shows what was
                // asked for, whatever the controller returned.
                retVal.JobID = JobID;
                retVal.SubJobID = SubJobID;
                retVal.SubProcessID = SubProcessID;
                retVal.SubJobVersion = SubJobVersion;
                
                Type t = new Variable().GetType();
                retVal.vars = (Variable[])DataObjectHelper.GetDataObjectsFromArray(Variables, t);
                
                // Type.GetType with throwOnError true throws rather than returning null if the
                // name does not resolve. That error is not a COMException, so it escapes the
                // handler. Renaming the type means changing this string too.
                t = Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivityHistory",true);
                retVal.history = (PlatformManagerData.ActivityHistory[])DataObjectHelper.GetDataObjectsFromArray(ActivityHistory, t);
                
               return retVal;
            }
            catch (COMException e)
            {
                SPPException NewEx = 
                    ExceptionHelper.CreateSPPException(e);
                throw NewEx;
            }
        }

		#region job functions
		
		/// <summary>
		/// Passes the new priority straight through; any range check on JobPriority is left to the
		/// controller.
		/// </summary>
		public void UpdateJobPriority(string SessionId, string JobId, short JobPriority)
		{
			try
			{
				m_MTSController.UpdateJobPriority(SessionId, JobId, JobPriority);

			}
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}

		}
		
		
		/// <summary>
		/// All five arguments pass through unchanged. NodeId and EmbeddedProcessCount together with
		/// JobId pick out the activity whose priority is set.
		/// </summary>
		public void UpdateActivityPriority
			(
			string SessionId, 
			string JobId,
			short NodeId,
			short EmbeddedProcessCount,
			short ActivityPriority
			)
		{

			try
			{
				m_MTSController.UpdateActivityPriority
					( 
					SessionId, 
					JobId,
					NodeId,
					EmbeddedProcessCount,
					ActivityPriority
					);
			}
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}

		}

		#region RaiseEvent
		/// <summary>
		/// Fire-and-forget: nothing is returned, and only a COM failure surfaces, as SPPException.
		/// </summary>
		public void RaiseEvent(string SessionId, string jobid, string Event, string EventSource)
		{
			try
			{
				m_MTSController.RaiseEvent(SessionId, jobid, Event, EventSource);
			}
			catch (COMException e)
			{
				SPPException ex = ExceptionHelper.CreateSPPException(e);
				throw ex;
			}
		}
		#endregion

		#region RaiseEventUpdVars
		/// <summary>
		/// The event variables are turned into the two-dimensional array form the controller takes
		/// before the call. A failure during that step is not a COMException and passes through
		/// unchanged.
		/// </summary>
		public void RaiseEventUpdVars(string SessionId, string jobid, string Event, string EventSource, RaiseEventVars[] vVariables)
		{
			try
			{
				object[,] _varDef = DataObjectHelper.GetArrayFromDataObjects(vVariables);

				m_MTSController.RaiseEventUpdVars(SessionId, jobid, Event, EventSource, _varDef);
			}
			catch (COMException e)
			{
				SPPException ex = ExceptionHelper.CreateSPPException(e);
				throw ex;
			}
		}
		#endregion

		#region RevaluatePreconditon
		/// <summary>
		/// The method and controller member names are spelled the same way; the call binds to the
		/// controller member by that exact name, so the spelling there must stay.
		/// </summary>
		public void RevaluatePreconditon(string SessionId, string jobid)
		{
			try
			{
				m_MTSController.RevaluatePreconditon(SessionId, jobid);
			}
			catch (COMException e)
			{
				SPPException ex = ExceptionHelper.CreateSPPException(e);

				throw ex;
			}

		}
		#endregion

		#region AddToNumericVarValue
		/// <summary>
		/// VarValueToAdd is passed on as an object with no type check here; the controller decides
		/// which numeric types it accepts.
		/// </summary>
		public void AddToNumericVarValue(string SessionId, string OwnerId, string VarId, object VarValueToAdd)
		{
			try
			{
				m_MTSController.AddToNumericVarValue(SessionId,OwnerId, VarId, VarValueToAdd);
			}
			catch (COMException e)
			{
				SPPException ex = ExceptionHelper.CreateSPPException(e);
				throw ex;
			}
		}

		#endregion

		#region UpdateSpend
		/// <summary>
		/// Value is passed as a double with no range or sign check in this wrapper.
		/// </summary>
		public void UpdateSpend(string SessionId, string JobID, double Value)
		{
			try
			{
				m_MTSController.UpdateSpend(SessionId, JobID, Value);
			}
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}
		}
		#endregion
		#endregion

		#region Read history, variables, milestones, roles, and forms
		/// <summary>
		/// Unlike the search methods, the controller returns the history as its result value, not
		/// through a ref argument. AssociatedJobs is passed on to the controller unchanged.
		/// </summary>
		public PlatformManagerData.ActivityHistory2[] GetProcessHistory(string SessionId, string JobID, bool AssociatedJobs)
		{
			try
			{
				object history = m_MTSController.GetProcessHistory(SessionId, JobID,AssociatedJobs);
				// The element type is looked up by its full name with throwOnError true, so a
				// wrong or renamed name throws TypeLoadException here.
				Type ht = Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivityHistory2",true);
				return (PlatformManagerData.ActivityHistory2[])DataObjectHelper.GetDataObjectsFromArray(history,ht);
			} 
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}
		}

		
		/// <summary>
		/// The local is named history but holds the milestone array the controller returns for the
		/// job.
		/// </summary>
		public PlatformManagerData.Milestones[] GetMilestones(string SessionId, string JobID)
		{
			try
			{
				object history = m_MTSController.GetMilestones(SessionId,JobID);
				Type ht = Type.GetType("Ralbevel.Spp.PlatformManagerData.Milestones",true);
				return (PlatformManagerData.Milestones[])DataObjectHelper.GetDataObjectsFromArray(history,ht);
			} 
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}
		}


		/// <summary>
		/// roleInfo is returned only after a successful conversion; a COM failure rethrows before
		/// the return is reached.
		/// </summary>
		public PlatformManagerData.RoleInfo[] GetRoles(string SessionId, string JobID)
		{
			PlatformManagerData.RoleInfo[] roleInfo = null;
			object BAA = null;
			
			try
			{
				//get role Info and the members
				BAA = m_MTSController.GetRoles(SessionId, JobID);
				
				// Same name-based type lookup as above; the string must match the RoleInfo type's
				// full name.
				Type ht = Type.GetType("Ralbevel.Spp.PlatformManagerData.RoleInfo",true);
				roleInfo = (PlatformManagerData.RoleInfo[])DataObjectHelper.GetDataObjectsFromArray(BAA, ht);
			} 
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}

			return roleInfo;
			
		}

		#region GetEvents
		/// <summary>
		/// Gets the element type from an instance rather than from a name string, so a type rename
		/// cannot break this lookup at run time.
		/// </summary>
		public PlatformManagerData.Events [] GetEvents(string SessionId, string JobId)
		{
			try
			{
				object events = m_MTSController.GetEvents(SessionId, JobId);
				Type __type = new PlatformManagerData.Events().GetType();
				return (PlatformManagerData.Events[])DataObjectHelper.GetDataObjectsFromArray(events, __type);
			} 
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}

		}
		#endregion

		#region GetNotes
		/// <summary>
		/// Reads the job's notes without filters; GetNotes2 below is the filtered variant.
		/// </summary>
		public PlatformManagerData.Notes[] GetNotes(string SessionId, string JobId)
		{
			try
			{
				object notes = m_MTSController.GetNotes(SessionId, JobId);
				Type nt = Type.GetType("Ralbevel.Spp.PlatformManagerData.Notes",true);
				return (PlatformManagerData.Notes[])DataObjectHelper.GetDataObjectsFromArray(notes, nt);
			} 
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}
		}
		#endregion


		#region GetNotes2
		/// <summary>
		/// resourceFilter and resourceID, and useNoteType with noteTypeID, are passed through as
		/// filter values and their flags. How each filter is applied is left to the controller.
		/// </summary>
		public PlatformManagerData.Notes2[] GetNotes2(string SessionId, string JobId, short resourceFilter, string resourceID, bool useNoteType,  string noteTypeID)
		{
			try
			{
				object notes = m_MTSController.GetNotes2(SessionId, JobId, resourceFilter, resourceID, useNoteType, noteTypeID);
				Type nt = Type.GetType("Ralbevel.Spp.PlatformManagerData.Notes2",true);
				return (PlatformManagerData.Notes2[])DataObjectHelper.GetDataObjectsFromArray(notes, nt);
			} 
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}
		}
		#endregion

		#region GetAssociatedJobs
		/// <summary>
		/// Returns the jobs the controller reports as associated with JobId, converted to JobInfo
		/// elements.
		/// </summary>
		public PlatformManagerData.JobInfo[] GetAssociatedJobs(string SessionId, string JobId)
		{
			PlatformManagerData.JobInfo[] associatedJobs = null;
			object anyData = null;
			try
			{
				anyData = m_MTSController.GetAssociatedJobs(SessionId, JobId);
				Type nt = Type.GetType("Ralbevel.Spp.PlatformManagerData.JobInfo",true);
				associatedJobs = (PlatformManagerData.JobInfo[])DataObjectHelper.GetDataObjectsFromArray(anyData, nt);
			} 
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}
			return associatedJobs;
		}
		#endregion
		
		#endregion
    
		#region Job modification


		/// <summary>
		/// Adds one resource to a job role; the controller handles duplicates or unknown IDs and
		/// reports them as COM errors.
		/// </summary>
		public void AddRoleMember(string SessionId, string JobID, string RoleID, string ResourceID)
		{
			try
			{
				m_MTSController.AddRoleMember(SessionId, JobID, RoleID, ResourceID);
			}
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}
		}


		/// <summary>
		/// Mirror of AddRoleMember: same four identifiers, removing instead of adding.
		/// </summary>
		public void DeleteRoleMember(string SessionId, string JobID, string RoleID, string ResourceID)
		{
			try
			{
				m_MTSController.DeleteRoleMember(SessionId, JobID, RoleID, ResourceID);
			}
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}
		}


		/// <summary>
		/// Replaces the whole member list of a role in one call, rather than adding and removing
		/// members one by one.
		/// </summary>
		public void ReplaceRoleMembers(string SessionId, string JobID, string RoleID, string[] ResourceIDs)
		{
			try
			{
				// The controller takes an object array, so the string IDs are first copied into
				// one by the helper.
				object[] resourceIDs = DataObjectHelper.StringArrayToObjArray(ResourceIDs);

				m_MTSController.ReplaceRoleMembers(SessionId, JobID, RoleID, resourceIDs);
			}
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}
		}

		/// <summary>
		/// Sets a milestone, looked up by name, to a new target date; the date goes to the
		/// controller unchanged.
		/// </summary>
		public void ModifyMilestone(string SessionId, string JobID, string MilestoneName, DateTime NewTargetDate)
		{
			try
			{
				m_MTSController.ModifyMilestone(SessionId, JobID, MilestoneName, NewTargetDate);
			}
			catch (COMException e)
			{
				SPPException NewEx = 
					ExceptionHelper.CreateSPPException(e);
				throw NewEx;
			}
		}
		#endregion
	}
}
