using System;
using AwMtsControllerLib;

namespace Ralbevel.Spp
{
	public partial class PlatformManager : System.IDisposable
	{
		//Schedule Methods
		public void DeleteSchedule(string SessionId, int ScheduleId)
		{
			// Only COMException is translated. Any other exception from the controller reaches the
			// caller unchanged.
			try
			{
				m_MTSController.DeleteSchedule(SessionId, ScheduleId);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				// The caller receives a new SPPException built from the COM error rather than the
				// COMException itself.
				SPPException sppEx = ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}
		}

		public Ralbevel.Spp.PlatformManagerData.JobScheduleInfo
			RetrieveSchedule(string SessionId, int ScheduleId)
		{
			object Reserved = null;
			object TimeSpan = null; //int
			object BusinessProcessId = null; //string
			object TimeSpanPeriod = null; //short
			object NoOfOccurances = null; //short
			object NoOfJobsToCreate = null; //short
			object ScheduleActive = null; //bool
			object NoOfOccurancesProcessed = null; //short
			object NextDueDate = null; //date
			object UseStartDate = null; //bool
			object StartDate = null; //date
			object UseEndDate = null; //bool
			object EndDate = null; //date
			object InitialisationParams = null; //Variable[]
			object Monthly = null; //bool;
			object UseWeekDays = null; //bool;
			object DaysOfWeek = null; //short;
			object OneActiveAtTime = null;
			object UseBusinessCalendar = null;
			//allows daily, weekly and monthly schedules to bespecified
			object LastModifiedDate = null;

			try
			{
				// Every out value is passed by ref as a boxed object because the COM signature
				// takes VARIANTs. Reserved is filled but never read here.
				m_MTSController.RetrieveSchedule2(SessionId,ScheduleId,ref Reserved,ref BusinessProcessId,ref TimeSpan,ref TimeSpanPeriod,ref NoOfOccurances,ref NoOfJobsToCreate,ref ScheduleActive,
					ref NoOfOccurancesProcessed,ref NextDueDate,ref UseStartDate,ref StartDate,ref UseEndDate,ref EndDate,ref InitialisationParams,
					ref Monthly,ref UseWeekDays,ref DaysOfWeek,ref OneActiveAtTime,ref UseBusinessCalendar,ref LastModifiedDate);

				Ralbevel.Spp.PlatformManagerData.JobScheduleInfo mJobScheduleInfo = new Ralbevel.Spp.PlatformManagerData.JobScheduleInfo();
				// Each cast below unboxes, so the engine must return exactly the listed type. A
				// boxed int where a short is expected throws InvalidCastException. A null left in
				// a value-type slot throws NullReferenceException. Neither exception is turned
				// into an SPPException.
				mJobScheduleInfo.BusinessProcessId = (string)BusinessProcessId;
				mJobScheduleInfo.TimeSpan = (int)TimeSpan;
				mJobScheduleInfo.TimeSpanPeriod = (short)TimeSpanPeriod;
				mJobScheduleInfo.NoOfOccurances = (short)NoOfOccurances;
				mJobScheduleInfo.NoOfJobsToCreate = (short)NoOfJobsToCreate;
				mJobScheduleInfo.ScheduleActive = (bool)ScheduleActive;
				mJobScheduleInfo.NoOfOccurancesProcessed =  (short)NoOfOccurancesProcessed;
				mJobScheduleInfo.NextDueDate = (DateTime)NextDueDate;
				mJobScheduleInfo.UseStartDate =  (bool)UseStartDate;
				mJobScheduleInfo.StartDate =  (DateTime)StartDate;
				mJobScheduleInfo.UseEndDate =  (bool)UseEndDate;
				mJobScheduleInfo.EndDate =  (DateTime)EndDate;
				// The element type is taken from a fresh instance, so Variable must keep a public
				// parameterless constructor or this line stops compiling.
				Type VarType = new Ralbevel.Spp.Variable().GetType();
				// The returned array is cast to Variable[]. The helper must therefore build an
				// array of the requested element type, not an object[].
				mJobScheduleInfo.InitialisationParams = (Ralbevel.Spp.Variable[])DataObjectHelper.GetDataObjectsFromArray(InitialisationParams,VarType);
				mJobScheduleInfo.Monthly = (bool)Monthly;
				mJobScheduleInfo.UseWeekDays = (bool)UseWeekDays;
				mJobScheduleInfo.DaysOfWeek = (short)DaysOfWeek;
				mJobScheduleInfo.OneActiveAtTime = (bool)OneActiveAtTime;
				mJobScheduleInfo.UseBusinessCalendar = (bool)UseBusinessCalendar;
				mJobScheduleInfo.LastModifiedDate = (DateTime)LastModifiedDate;
				return mJobScheduleInfo;
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}
		}

		public Ralbevel.Spp.PlatformManagerData.SchedulePageInfo RetrieveSchedulePage(string SessionId,int ScheduleId,short PageSize)
		{
			object LastScheduleId = null;//integer
			object ValuesObject = null;
			try
			{
				// PageSize caps how many schedules come back. LastScheduleId marks where the page
				// ended, so the caller can pass it as ScheduleId to fetch the next page.
				m_MTSController.RetrieveSchedulePage2(SessionId,ScheduleId,PageSize,ref LastScheduleId,ref ValuesObject);

				Ralbevel.Spp.PlatformManagerData.SchedulePageInfo DataInfo = new Ralbevel.Spp.PlatformManagerData.SchedulePageInfo();

				// The engine may leave LastScheduleId unset. In that case DataInfo keeps its
				// default and the cast is skipped.
				if(LastScheduleId != null)
				{
					DataInfo.LastScheduleId = (int)LastScheduleId;
				}

				// Type.GetType with a name that has no assembly part looks only in the calling
				// assembly and mscorlib. Passing true makes a renamed or moved SchedulePageDetails
				// throw TypeLoadException here at runtime, not at compile time.
				Type DataType = System.Type.GetType("Ralbevel.Spp.PlatformManagerData.SchedulePageDetails",true);
				DataInfo.schedulePageDetails =
					(Ralbevel.Spp.PlatformManagerData.SchedulePageDetails[])DataObjectHelper.GetDataObjectsFromArray(ValuesObject,DataType);
				return DataInfo;
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}
		}

    /// <summary>
    ///
    ///   Synchronously creates a new Job
    ///
    ///  Parameters
    ///  SessionId
    ///  The session identifier obtained through the Login interface method.
    ///
    ///  ProcessId
    ///  Unique id of the process being started.
    ///
    ///  InitParams
    ///  List of parameters that are passed to new job for start purpose.
    ///
    ///  ReturnParams
    ///  List of parameter ids whose value has to be returned after the process has been completed.
    ///
    ///  Outputs
    ///  JobId
    ///  This is a parameter that returns unique id of the job that is created
    ///
    ///  variableValueInfo
    ///  This is a parameter that returns list of process variables and their current values.
    ///
    ///  Will return
    ///  Job unique identifier. Used for identifying the new job in subsequent calls to the system. Status information about the return parameters.
    ///
    /// </summary>
		public Ralbevel.Spp.PlatformManagerData.CreateNewJobSyncDetails CreateNewJobSync(string SessionId,string ProcessId
			,Ralbevel.Spp.Variable[] InitParams,string [] ReturnParamsIds)
		{
			try
			{
				// InitParams is always converted. ReturnParamsIds is optional, and the engine
				// receives null when the caller gives none.
				object[,] InitParamsArray = DataObjectHelper.GetArrayFromDataObjects(InitParams);
				object ReturnParamsArray = null;
				if(ReturnParamsIds != null)
					ReturnParamsArray = DataObjectHelper.StringArrayToObjArray(ReturnParamsIds);

				object VariableValueInfo = null;

				object JobId;
				// The call blocks until the job finishes. VariableValueInfo then holds the values
				// of the requested return parameters.
				JobId=m_MTSController.CreateNewJobSync(SessionId,ProcessId,InitParamsArray,ReturnParamsArray,ref VariableValueInfo);

				Ralbevel.Spp.PlatformManagerData.CreateNewJobSyncDetails jobDetails =  new Ralbevel.Spp.PlatformManagerData.CreateNewJobSyncDetails();
				// A JobId that comes back as something other than a string throws
				// InvalidCastException here, outside the COM handler.
				jobDetails.JobId =  (string)JobId;

				// This name is resolved at runtime only from this assembly or mscorlib. Renaming
				// VariableValueInfo without updating this string throws TypeLoadException, which
				// the COMException handler below does not catch.
				Type VariableValueInfoType = System.Type.GetType("Ralbevel.Spp.PlatformManagerData.VariableValueInfo",true);

				jobDetails.variableValueInfo=(Ralbevel.Spp.PlatformManagerData.VariableValueInfo[])
					DataObjectHelper.GetDataObjectsFromArray(VariableValueInfo,VariableValueInfoType);

				return jobDetails;
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}
		}

		public Ralbevel.Spp.PlatformManagerData.VariableValueInfo[]
			GetJobVariablesValues(string SessionId,string JobId,string[] VarIds) //Variable value info
		{
			try
			{
				// VarIds goes straight to the helper with no null check. What an empty or null
				// list returns is left to the engine and the helper.
				object VarIdsAarray = DataObjectHelper.StringArrayToObjArray(VarIds);
				object VarValuesArray = m_MTSController.GetJobVariablesValues(SessionId,JobId,VarIdsAarray);

				// This string must match the full name of VariableValueInfo in this assembly. A
				// mismatch throws TypeLoadException on every call.
				Type TypeObj = System.Type.GetType("Ralbevel.Spp.PlatformManagerData.VariableValueInfo",true);
				return (Ralbevel.Spp.PlatformManagerData.VariableValueInfo[])DataObjectHelper.GetDataObjectsFromArray(VarValuesArray,TypeObj);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}
		}

		public Ralbevel.Spp.PlatformManagerData.VariableValueInfo[]
			GetServerVariablesValues(string SessionId,string[] VarIds) //Variable value info
		{
			try
			{
				object VarIdsAarray = DataObjectHelper.StringArrayToObjArray(VarIds);
				object VarValuesArray = m_MTSController.GetServerVariablesValues(SessionId,VarIdsAarray);

				// This string must match the full name of VariableValueInfo in this assembly, as
				// in GetJobVariablesValues.
				Type TypeObj = System.Type.GetType("Ralbevel.Spp.PlatformManagerData.VariableValueInfo",true);
				return (Ralbevel.Spp.PlatformManagerData.VariableValueInfo[])DataObjectHelper.GetDataObjectsFromArray(VarValuesArray,TypeObj);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}
		}
		//5.0.0 Methods
		public Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue GetExtendedWorkQueue(
			string SessionId,int NumberOfActivities,bool UseStartDueDate,DateTime StartDueDate,
			short ActivityTypeFilter,string WrkQueueDefnName,
			Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,bool ReturnJobIds
			,short UsePriority,short PrioritiesToRetrieve,bool UseLastDueDate,DateTime LastDueDate)
		{
			// ReturnObject is returned only after the call succeeds. On a COM failure the handler
			// rethrows, so null never reaches the caller from that path.
			Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue ReturnObject = null;
			try
			{
				// When no FieldFilter is given, the engine receives a null filter with operator 0.
				object Filter = null;
				object JobIds = null;
				object LastPriority = null;
				object ActivityValues = null;
				object DueDate = null;
				short Operator=0;

				// FieldFilter.Filter is flattened into a two-dimensional object array, the form
				// the engine expects for a filter.
				if(FieldFilter != null)
				{
					object[,] FilterArray = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);
					Filter = FilterArray;
					Operator = FieldFilter.FilterOperator;
				}

				// DueDate doubles as input and output. It carries LastDueDate into the engine only
				// when UseLastDueDate is set, otherwise it starts as null. After the call it holds
				// the due date the engine reports, which the caller can send back to page on.
				if(UseLastDueDate)
				{
					DueDate = LastDueDate;
				}

				m_MTSController.GetWorkQueue2(SessionId,NumberOfActivities,UseStartDueDate,StartDueDate,ActivityTypeFilter
					,WrkQueueDefnName,Filter,Operator,ReturnJobIds,UsePriority
					,PrioritiesToRetrieve,ref JobIds,ref DueDate,ref LastPriority,ref ActivityValues);

				ReturnObject = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue();
				// This unbox needs the engine to always set a date on return, even when no
				// activities match.
				ReturnObject.LastDueDate = (DateTime)DueDate;
				// JobIds is converted whether or not ReturnJobIds was set. The helper therefore
				// sees whatever the engine leaves, possibly null.
				ReturnObject.JobIds = DataObjectHelper.ObjArrayToStringArray(JobIds);
				ReturnObject.LastPriority = (short)LastPriority;

				Type DataType = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity().GetType();
				ReturnObject.workqActivity = (Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity[])
					DataObjectHelper.GetDataObjectsFromArray(ActivityValues,DataType);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}

			return ReturnObject;
		}

		public Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue2 GetExtendedWorkQueue2(
			string SessionId,int NumberOfActivities,bool UseStartDueDate,DateTime StartDueDate,
			short ActivityTypeFilter,string WrkQueueDefnName,
			Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,bool ReturnJobIds,
			short UsePriority,short PrioritiesToRetrieve, string ActivityName, string ResourceID,bool CombinedWorkqueue,Int16 PageDirection)
		{
			Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue2 ReturnObject = null;
			try
			{
				object Filter = null;
				object JobIds = null;
				object LastPriority = null;
				object FirstPriority = null;
				object ActivityValues = null;
				object LastDueDate = null;
				object FirstDueDate = null;
				object NumActivitiesObtained = null;
				short Operator=0;

				if(FieldFilter != null)
				{
					object[,] FilterArray = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);
					Filter = FilterArray;
					Operator = FieldFilter.FilterOperator;
				}
				// PageDirection and the First and Last due date and priority outputs together let
				// the caller page in both directions. Forward uses the Last values and back uses
				// the First values.
				m_MTSController.GetWorkQueue3(SessionId,NumberOfActivities,UseStartDueDate,StartDueDate,ActivityTypeFilter,WrkQueueDefnName,Filter,Operator,
					ReturnJobIds,UsePriority,PrioritiesToRetrieve,ActivityName,ResourceID,CombinedWorkqueue,PageDirection,
					ref JobIds,ref LastDueDate, ref LastPriority,ref FirstDueDate,ref FirstPriority,ref NumActivitiesObtained,ref ActivityValues);

				ReturnObject = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue2();
				ReturnObject.LastDueDate = (DateTime)LastDueDate;
				ReturnObject.FirstDueDate = (DateTime)FirstDueDate;
				ReturnObject.JobIds = DataObjectHelper.ObjArrayToStringArray(JobIds);
				ReturnObject.LastPriority = (short)LastPriority;
				ReturnObject.FirstPriority = (short)FirstPriority;
				// NumActivitiesObtained can be lower than NumberOfActivities on the final page. A
				// request of -1 asks for every available activity.
				ReturnObject.NumActivitiesObtained = (int)NumActivitiesObtained;

				Type DataType = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity().GetType();
				ReturnObject.workqActivity = (Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity[])
					DataObjectHelper.GetDataObjectsFromArray(ActivityValues,DataType);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}

			return ReturnObject;
		}
		/// <summary>
		/// GetExtendedWorkQueue3
		/// </summary>
		/// <param name="SessionId">Parameter to identify user uniquely.</param>
		/// <param name="NumberOfActivities"> Set to -1 to get all available data.</param>
		/// <param name="UseStartDueDate"> Boolean to say wether to use StartDueDate or not.</param>
		/// <param name="StartDueDate">Start due date</param>
		/// <param name="ActivityTypeFilter">The type of activity to obtain as bitmap.</param>
		/// <param name="WrkQueueDefnName">Workqueue defn to use in obtaining worklist. If this has value then it will override Activity Name valie below. If this is null then Activity name will get used.</param>
		/// <param name="FieldFilter">Condition in obtaining worklist.</param>
		/// <param name="ReturnJobIds"> Return jobids with each activity.</param>
		/// <param name="UsePriority">//0 - least, 1 - lowest, 2 - last due date, 3 - first due date.</param>
		/// <param name="PrioritiesToRetrieve">1 to 2 - Not supported.</param>
		/// <param name="ActivityName">Activity name to set as filter.</param>
		/// <param name="ResourceID">Resource id to get worklist for.</param>
		/// <param name="CombinedWorkqueue">true - All users worklist, false - this user's worklist.</param>
		/// <param name="bUseJobRAGStatus">true - Use Job RAG Status filter.</param>
		/// <param name="JobRAGStatus">Job RAG Status - 1 - Green, 2 - Amber, 3 - Red as long integer.</param>
		/// <param name="bUseJobState">true - Use Job State filter.</param>
		/// <param name="JobState">Job State - Cancelled, Completed, ...</param>
		/// <param name="PageDirection">Forward - 1, Back - 2</param>
		/// <returns></returns>
		public Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue3 GetExtendedWorkQueue3(
			string SessionId,
			int NumberOfActivities,
			bool UseStartDueDate,
			DateTime StartDueDate,
			long ActivityTypeFilter,
			string WrkQueueDefnName,
			Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,
			bool ReturnJobIds,
			short UsePriority,
			short PrioritiesToRetrieve,
			string ActivityName,
			string ResourceID,
			bool CombinedWorkqueue,
			bool bUseJobRAGStatus,
			Int16 JobRAGStatus,
			bool bUseJobState,
			string JobState,
			Int16 PageDirection)
		{
			Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue3 ReturnObject = null;
			try
			{
				object Filter = null;
				object JobIds = null;
				object LastPriority = null;
				object FirstPriority = null;
				object ActivityValues = null;
				object LastDueDate = null;
				object FirstDueDate = null;
				object NumActivitiesObtained = null;
				short Operator=0;

				if(FieldFilter != null)
				{
					object[,] FilterArray = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);
					Filter = FilterArray;
					Operator = FieldFilter.FilterOperator;
				}
				// The long filter is cast to int unchecked, so only its low 32 bits reach the
				// engine. For example, 0x100000001 arrives as 1.
				m_MTSController.GetWorkQueue4(SessionId,NumberOfActivities,UseStartDueDate,StartDueDate,(int) ActivityTypeFilter,WrkQueueDefnName,Filter,Operator,
					ReturnJobIds,UsePriority,PrioritiesToRetrieve,ActivityName,ResourceID,CombinedWorkqueue,bUseJobRAGStatus,JobRAGStatus,bUseJobState,JobState,PageDirection,
					ref JobIds,ref LastDueDate, ref LastPriority,ref FirstDueDate,ref FirstPriority,ref NumActivitiesObtained,ref ActivityValues);

				ReturnObject = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue3();
				ReturnObject.LastDueDate = (DateTime)LastDueDate;
				ReturnObject.FirstDueDate = (DateTime)FirstDueDate;
				ReturnObject.JobIds = DataObjectHelper.ObjArrayToStringArray(JobIds);
				ReturnObject.LastPriority = (short)LastPriority;
				ReturnObject.FirstPriority = (short)FirstPriority;
				ReturnObject.NumActivitiesObtained = (int)NumActivitiesObtained;

				Type DataType = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity2().GetType();
				ReturnObject.workqActivity2 = (Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity2[])
					DataObjectHelper.GetDataObjectsFromArray(ActivityValues,DataType);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}

			return ReturnObject;
		}
		/// <summary>
		/// GetWorkQueue4
		/// new version with activity rag status filter
		/// </summary>
		/// <param name="SessionId">Parameter to identify user uniquely.</param>
		/// <param name="NumberOfActivities"> Set to -1 to get all available data.</param>
		/// <param name="UseStartDueDate"> Boolean to say wether to use StartDueDate or not.</param>
		/// <param name="StartDueDate">Start due date</param>
		/// <param name="ActivityTypeFilter">The type of activity to obtain as bitmap.</param>
		/// <param name="WrkQueueDefnName">Workqueue defn to use in obtaining worklist. If this has value then it will override Activity Name valie below. If this is null then Activity name will get used.</param>
		/// <param name="FieldFilter">Condition in obtaining worklist.</param>
		/// <param name="ReturnJobIds"> Return jobids with each activity.</param>
		/// <param name="UsePriority">//0 - least, 1 - lowest, 2 - last due date, 3 - first due date.</param>
		/// <param name="PrioritiesToRetrieve">1 to 2 - Not supported.</param>
		/// <param name="ActivityName">Activity name to set as filter.</param>
		/// <param name="ResourceID">Resource id to get worklist for.</param>
		/// <param name="CombinedWorkqueue">true - All users worklist, false - this user's worklist.</param>
		/// <param name="bUseJobRAGStatus">true - Use Job RAG Status filter.</param>
		/// <param name="JobRAGStatus">Job RAG Status - 1 - Green, 2 - Amber, 3 - Red as long integer.</param>
		/// <param name="bUseJobState">true - Use Job State filter.</param>
		/// <param name="JobState">Job State - Cancelled, Completed, ...</param>
		/// <param name="PageDirection">Forward - 1, Back - 2</param>
		/// <param name="bUseActivityRAGStatus">true - Use Activity RAG Status filter.</param>
		/// <param name="ActivityRAGStatus">Activity RAG Status - 1 - Green, 2 - Amber, 3 - Red as long integer.</param>
		/// <returns></returns>
		public Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue4 GetExtendedWorkQueue4(
			string SessionId,
			int NumberOfActivities,
			bool UseStartDueDate,
			DateTime StartDueDate,
			long ActivityTypeFilter,
			string WrkQueueDefnName,
			Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,
			bool ReturnJobIds,
			short UsePriority,
			short PrioritiesToRetrieve,
			string ActivityName,
			string ResourceID,
			bool CombinedWorkqueue,
			bool bUseJobRAGStatus,
			Int16 JobRAGStatus,
			bool bUseJobState,
			string JobState,
			Int16 PageDirection,
			bool bUseActivityRAGStatus,
			Int16 ActivityRAGStatus)
		{
			Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue4 ReturnObject = null;
			try
			{
				object Filter = null;
				object JobIds = null;
				object LastPriority = null;
				object FirstPriority = null;
				object ActivityValues = null;
				object LastDueDate = null;
				object FirstDueDate = null;
				object NumActivitiesObtained = null;
				short Operator=0;

				if(FieldFilter != null)
				{
					object[,] FilterArray = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);
					Filter = FilterArray;
					Operator = FieldFilter.FilterOperator;
				}
				// The long ActivityTypeFilter is cut to its low 32 bits by the unchecked int cast.
				// Flags above bit 31 never reach the engine.
				m_MTSController.GetWorkQueue5(SessionId,NumberOfActivities,UseStartDueDate,StartDueDate,(int) ActivityTypeFilter,WrkQueueDefnName,Filter,Operator,
					ReturnJobIds,UsePriority,PrioritiesToRetrieve,ActivityName,ResourceID,CombinedWorkqueue,bUseJobRAGStatus,JobRAGStatus,bUseJobState,JobState,PageDirection,bUseActivityRAGStatus,ActivityRAGStatus,
					ref JobIds,ref LastDueDate, ref LastPriority,ref FirstDueDate,ref FirstPriority,ref NumActivitiesObtained,ref ActivityValues);

				ReturnObject = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue4();
				ReturnObject.LastDueDate = (DateTime)LastDueDate;
				ReturnObject.FirstDueDate = (DateTime)FirstDueDate;
				ReturnObject.JobIds = DataObjectHelper.ObjArrayToStringArray(JobIds);
				ReturnObject.LastPriority = (short)LastPriority;
				ReturnObject.FirstPriority = (short)FirstPriority;
				ReturnObject.NumActivitiesObtained = (int)NumActivitiesObtained;

				Type DataType = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity3().GetType();
				ReturnObject.workqActivity3 = (Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity3[])
					DataObjectHelper.GetDataObjectsFromArray(ActivityValues,DataType);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}

			return ReturnObject;
		}
		/// <summary>
		/// GetWorkQueue5
		/// new version with activity pending date filter.
		/// </summary>
		/// <param name="SessionId">Parameter to identify user uniquely.</param>
		/// <param name="NumberOfActivities"> Set to -1 to get all available data.</param>
		/// <param name="UseStartDueDate"> Boolean to say wether to use StartDueDate or not.</param>
		/// <param name="StartDueDate">Start due date</param>
		/// <param name="UseStartPendingTime"> Boolean to say wether to use StartPendingTime or not.</param>
		/// <param name="StartPendingTime">Start pending date</param>
		/// <param name="ActivityTypeFilter">The type of activity to obtain as bitmap.</param>
		/// <param name="WrkQueueDefnName">Workqueue defn to use in obtaining worklist. If this has value then it will override Activity Name valie below. If this is null then Activity name will get used.</param>
		/// <param name="FieldFilter">Condition in obtaining worklist.</param>
		/// <param name="ReturnJobIds"> Return jobids with each activity.</param>
		/// <param name="UsePriority">//0 - least, 1 - lowest, 2 - last due date, 3 - first due date.</param>
		/// <param name="PrioritiesToRetrieve">1 to 2 - Not supported.</param>
		/// <param name="ActivityName">Activity name to set as filter.</param>
		/// <param name="ResourceID">Resource id to get worklist for.</param>
		/// <param name="CombinedWorkqueue">true - All users worklist, false - this user's worklist.</param>
		/// <param name="bUseJobRAGStatus">true - Use Job RAG Status filter.</param>
		/// <param name="JobRAGStatus">Job RAG Status - 1 - Green, 2 - Amber, 3 - Red as long integer.</param>
		/// <param name="bUseJobState">true - Use Job State filter.</param>
		/// <param name="JobState">Job State - Cancelled, Completed, ...</param>
		/// <param name="PageDirection">Forward - 1, Back - 2</param>
		/// <returns></returns>
		public Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue5 GetExtendedWorkQueue5(
			string SessionId,
			int NumberOfActivities,
			bool UseStartDueDate,
			DateTime StartDueDate,
			bool UseStartPendingTime,
			DateTime StartPendingTime,
			long ActivityTypeFilter,
			string WrkQueueDefnName,
			Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,
			bool ReturnJobIds,
			short UsePriority,
			short PrioritiesToRetrieve,
			string ActivityName,
			string ResourceID,
			bool CombinedWorkqueue,
			bool bUseJobRAGStatus,
			Int16 JobRAGStatus,
			bool bUseJobState,
			string JobState,
			Int16 PageDirection)
		{
			Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue5 ReturnObject = null;
			try
			{
				object Filter = null;
				object JobIds = null;
				object LastPriority = null;
				object FirstPriority = null;
				object ActivityValues = null;
				object LastDueDate = null;
				object FirstDueDate = null;
				object NumActivitiesObtained = null;
				object LastPendingTime = null ;
				object FirstPendingTime = null ;
				short Operator=0;

				if(FieldFilter != null)
				{
					object[,] FilterArray = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);
					Filter = FilterArray;
					Operator = FieldFilter.FilterOperator;
				}
				// The ref arguments are matched by position, not by name. Pending times sit
				// between the due date and the priority in each Last and First group, so keep this
				// order when editing.
				m_MTSController.GetWorkQueue6(SessionId,NumberOfActivities,UseStartDueDate,StartDueDate,
					UseStartPendingTime, StartPendingTime, (int) ActivityTypeFilter,WrkQueueDefnName,Filter,Operator,
					ReturnJobIds,UsePriority,PrioritiesToRetrieve,ActivityName,ResourceID,CombinedWorkqueue,bUseJobRAGStatus,JobRAGStatus,bUseJobState,JobState,PageDirection,
					ref JobIds,ref LastDueDate, ref LastPendingTime, ref LastPriority,ref FirstDueDate, ref FirstPendingTime, ref FirstPriority,ref NumActivitiesObtained,ref ActivityValues);

				ReturnObject = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue5();
				ReturnObject.LastDueDate = (DateTime)LastDueDate;
				ReturnObject.FirstDueDate = (DateTime)FirstDueDate;
				ReturnObject.LastPendingTime = (DateTime)LastPendingTime;
				ReturnObject.FirstPendingTime = (DateTime)FirstPendingTime;
				ReturnObject.JobIds = DataObjectHelper.ObjArrayToStringArray(JobIds);
				ReturnObject.LastPriority = (short)LastPriority;
				ReturnObject.FirstPriority = (short)FirstPriority;
				ReturnObject.NumActivitiesObtained = (int)NumActivitiesObtained;

				Type DataType = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity4().GetType();
				ReturnObject.workqActivity4 = (Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity4[])
					DataObjectHelper.GetDataObjectsFromArray(ActivityValues,DataType);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}

			return ReturnObject;
		}
		/// <summary>
		/// GetWorkQueue6
		/// new version with activity pending date filter as well as activity RAG status filter.
		/// </summary>
		/// <param name="SessionId">Parameter to identify user uniquely.</param>
		/// <param name="NumberOfActivities"> Set to -1 to get all available data.</param>
		/// <param name="UseStartDueDate"> Boolean to say wether to use StartDueDate or not.</param>
		/// <param name="StartDueDate">Start due date</param>
		/// <param name="UseStartPendingTime"> Boolean to say wether to use StartPendingTime or not.</param>
		/// <param name="StartPendingTime">Start pending date</param>
		/// <param name="ActivityTypeFilter">The type of activity to obtain as bitmap.</param>
		/// <param name="WrkQueueDefnName">Workqueue defn to use in obtaining worklist. If this has value then it will override Activity Name valie below. If this is null then Activity name will get used.</param>
		/// <param name="FieldFilter">Condition in obtaining worklist.</param>
		/// <param name="ReturnJobIds"> Return jobids with each activity.</param>
		/// <param name="UsePriority">//0 - least, 1 - lowest, 2 - last due date, 3 - first due date.</param>
		/// <param name="PrioritiesToRetrieve">1 to 2 - Not supported.</param>
		/// <param name="ActivityName">Activity name to set as filter.</param>
		/// <param name="ResourceID">Resource id to get worklist for.</param>
		/// <param name="CombinedWorkqueue">true - All users worklist, false - this user's worklist.</param>
		/// <param name="bUseJobRAGStatus">true - Use Job RAG Status filter.</param>
		/// <param name="JobRAGStatus">Job RAG Status - 1 - Green, 2 - Amber, 3 - Red as long integer.</param>
		/// <param name="bUseJobState">true - Use Job State filter.</param>
		/// <param name="JobState">Job State - Cancelled, Completed, ...</param>
		/// <param name="PageDirection">Forward - 1, Back - 2</param>
		/// <param name="bUseActivityRAGStatus">true - Use Activity RAG Status filter.</param>
		/// <param name="ActivityRAGStatus">Activity RAG Status - 1 - Green, 2 - Amber, 3 - Red as long integer.</param>
		/// <returns></returns>
		public Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue6 GetExtendedWorkQueue6(
			string SessionId,
			int NumberOfActivities,
			bool UseStartDueDate,
			DateTime StartDueDate,
			bool UseStartPendingTime,
			DateTime StartPendingTime,
			long ActivityTypeFilter,
			string WrkQueueDefnName,
			Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,
			bool ReturnJobIds,
			short UsePriority,
			short PrioritiesToRetrieve,
			string ActivityName,
			string ResourceID,
			bool CombinedWorkqueue,
			bool bUseJobRAGStatus,
			Int16 JobRAGStatus,
			bool bUseJobState,
			string JobState,
			Int16 PageDirection,
			bool bUseActivityRAGStatus,
			Int16 ActivityRAGStatus)
		{
			Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue6 ReturnObject = null;
			try
			{
				object Filter = null;
				object JobIds = null;
				object LastPriority = null;
				object FirstPriority = null;
				object ActivityValues = null;
				object LastDueDate = null;
				object FirstDueDate = null;
				object NumActivitiesObtained = null;
				object LastPendingTime = null ;
				object FirstPendingTime = null ;
				short Operator=0;

				if(FieldFilter != null)
				{
					object[,] FilterArray = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);
					Filter = FilterArray;
					Operator = FieldFilter.FilterOperator;
				}
				// The argument order must follow GetWorkQueue7 exactly. The (int) cast drops any
				// bits of ActivityTypeFilter above bit 31.
				m_MTSController.GetWorkQueue7(SessionId,NumberOfActivities,UseStartDueDate,StartDueDate,
					UseStartPendingTime, StartPendingTime, (int) ActivityTypeFilter,WrkQueueDefnName,Filter,Operator,
					ReturnJobIds,UsePriority,PrioritiesToRetrieve,ActivityName,ResourceID,CombinedWorkqueue,bUseJobRAGStatus,JobRAGStatus,bUseJobState,JobState,PageDirection,bUseActivityRAGStatus,ActivityRAGStatus,
					ref JobIds,ref LastDueDate, ref LastPendingTime, ref LastPriority,ref FirstDueDate, ref FirstPendingTime, ref FirstPriority,ref NumActivitiesObtained,ref ActivityValues);
				ReturnObject = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue6();
				ReturnObject.LastDueDate = (DateTime)LastDueDate;
				ReturnObject.FirstDueDate = (DateTime)FirstDueDate;
				ReturnObject.LastPendingTime = (DateTime)LastPendingTime;
				ReturnObject.FirstPendingTime = (DateTime)FirstPendingTime;
				ReturnObject.JobIds = DataObjectHelper.ObjArrayToStringArray(JobIds);
				ReturnObject.LastPriority = (short)LastPriority;
				ReturnObject.FirstPriority = (short)FirstPriority;
				ReturnObject.NumActivitiesObtained = (int)NumActivitiesObtained;

				Type DataType = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity5().GetType();
				ReturnObject.workqActivity5 = (Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity5[])
					DataObjectHelper.GetDataObjectsFromArray(ActivityValues,DataType);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}

			return ReturnObject;
		}
		/// <summary>
		/// GetWorkQueue7
		/// new version with activity pending date filter as well as activity RAG status filter.
		/// </summary>
		/// <param name="SessionId">Parameter to identify user uniquely.</param>
		/// <param name="NumberOfActivities"> Set to -1 to get all available data.</param>
		/// <param name="UseStartDueDate"> Boolean to say wether to use StartDueDate or not.</param>
		/// <param name="StartDueDate">Start due date</param>
		/// <param name="UseStartPendingTime"> Boolean to say wether to use StartPendingTime or not.</param>
		/// <param name="StartPendingTime">Start pending date</param>
		/// <param name="ActivityTypeFilter">The type of activity to obtain as bitmap.</param>
		/// <param name="WrkQueueDefnName">Workqueue defn to use in obtaining worklist. If this has value then it will override Activity Name valie below. If this is null then Activity name will get used.</param>
		/// <param name="FieldFilter">Condition in obtaining worklist.</param>
		/// <param name="ReturnJobIds"> Return jobids with each activity.</param>
		/// <param name="UsePriority">//0 - least, 1 - lowest, 2 - last due date, 3 - first due date.</param>
		/// <param name="PrioritiesToRetrieve">1 to 2 - Not supported.</param>
		/// <param name="ActivityName">Activity name to set as filter.</param>
		/// <param name="ResourceID">Resource id to get worklist for.</param>
		/// <param name="CombinedWorkqueue">true - All users worklist, false - this user's worklist.</param>
		/// <param name="bUseJobRAGStatus">true - Use Job RAG Status filter.</param>
		/// <param name="JobRAGStatus">Job RAG Status - 1 - Green, 2 - Amber, 3 - Red as long integer.</param>
		/// <param name="bUseJobState">true - Use Job State filter.</param>
		/// <param name="JobState">Job State - Cancelled, Completed, ...</param>
		/// <param name="PageDirection">Forward - 1, Back - 2</param>
		/// <param name="bUseActivityRAGStatus">true - Use Activity RAG Status filter.</param>
		/// <param name="ActivityRAGStatus">Activity RAG Status - 1 - Green, 2 - Amber, 3 - Red as long integer.</param>
		/// <returns></returns>
		public Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue6 GetExtendedWorkQueue7(
			string SessionId,
			int NumberOfActivities,
			bool UseStartDueDate,
			DateTime StartDueDate,
			bool UseStartPendingTime,
			DateTime StartPendingTime,
			long ActivityTypeFilter,
			string WrkQueueDefnName,
			Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,
			bool ReturnJobIds,
			short UsePriority,
			short PrioritiesToRetrieve,
			string ActivityName,
			string ResourceID,
			bool CombinedWorkqueue,
			bool bUseJobRAGStatus,
			Int16 JobRAGStatus,
			bool bUseJobState,
			string JobState,
			Int16 PageDirection,
			bool bUseActivityRAGStatus,
			Int16 ActivityRAGStatus)
		{
			Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue6 ReturnObject = null;
			try
			{
				object Filter = null;
				object JobIds = null;
				object LastPriority = null;
				object FirstPriority = null;
				object ActivityValues = null;
				object LastDueDate = null;
				object FirstDueDate = null;
				object NumActivitiesObtained = null;
				object LastPendingTime = null ;
				object FirstPendingTime = null ;
				short Operator=0;

				if(FieldFilter != null)
				{
					object[,] FilterArray = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);
					Filter = FilterArray;
					Operator = FieldFilter.FilterOperator;
				}
				// This method calls engine GetWorkQueue8 and returns ExtendedWorkQueue6, the same
				// shape as GetExtendedWorkQueue6. Only the engine entry point differs.
				m_MTSController.GetWorkQueue8(SessionId,NumberOfActivities,UseStartDueDate,StartDueDate,
					UseStartPendingTime, StartPendingTime, (int) ActivityTypeFilter,WrkQueueDefnName,Filter,Operator,
					ReturnJobIds,UsePriority,PrioritiesToRetrieve,ActivityName,ResourceID,CombinedWorkqueue,bUseJobRAGStatus,JobRAGStatus,bUseJobState,JobState,PageDirection,bUseActivityRAGStatus,ActivityRAGStatus,
					ref JobIds,ref LastDueDate, ref LastPendingTime, ref LastPriority,ref FirstDueDate, ref FirstPendingTime, ref FirstPriority,ref NumActivitiesObtained,ref ActivityValues);
				ReturnObject = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue6();
				ReturnObject.LastDueDate = (DateTime)LastDueDate;
				ReturnObject.FirstDueDate = (DateTime)FirstDueDate;
				ReturnObject.LastPendingTime = (DateTime)LastPendingTime;
				ReturnObject.FirstPendingTime = (DateTime)FirstPendingTime;
				ReturnObject.JobIds = DataObjectHelper.ObjArrayToStringArray(JobIds);
				ReturnObject.LastPriority = (short)LastPriority;
				ReturnObject.FirstPriority = (short)FirstPriority;
				ReturnObject.NumActivitiesObtained = (int)NumActivitiesObtained;

				Type DataType = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity5().GetType();
				ReturnObject.workqActivity5 = (Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity5[])
					DataObjectHelper.GetDataObjectsFromArray(ActivityValues,DataType);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}

			return ReturnObject;
		}
		/// <summary>
		/// GetWorkQueue9
		/// new version with activity pending date filter as well as activity RAG status filter.
		/// </summary>
		/// <param name="SessionId">Parameter to identify user uniquely.</param>
		/// <param name="NumberOfActivities"> Set to -1 to get all available data.</param>
		/// <param name="UseStartDueDate"> Boolean to say wether to use StartDueDate or not.</param>
		/// <param name="StartDueDate">Start due date</param>
		/// <param name="UseStartPendingTime"> Boolean to say wether to use StartPendingTime or not.</param>
		/// <param name="StartPendingTime">Start pending date</param>
		/// <param name="ActivityTypeFilter">The type of activity to obtain as bitmap.</param>
		/// <param name="WrkQueueDefnName">Workqueue defn to use in obtaining worklist. If this has value then it will override Activity Name valie below. If this is null then Activity name will get used.</param>
		/// <param name="FieldFilter">Condition in obtaining worklist.</param>
		/// <param name="ReturnJobIds"> Return jobids with each activity.</param>
		/// <param name="UsePriority">//0 - least, 1 - lowest, 2 - last due date, 3 - first due date.</param>
		/// <param name="PrioritiesToRetrieve">1 to 2 - Not supported.</param>
		/// <param name="ActivityName">Activity name to set as filter.</param>
		/// <param name="ResourceID">Resource id to get worklist for.</param>
		/// <param name="CombinedWorkqueue">true - All users worklist, false - this user's worklist.</param>
		/// <param name="bUseJobRAGStatus">true - Use Job RAG Status filter.</param>
		/// <param name="JobRAGStatus">Job RAG Status - 1 - Green, 2 - Amber, 3 - Red as long integer.</param>
		/// <param name="bUseJobState">true - Use Job State filter.</param>
		/// <param name="JobState">Job State - Cancelled, Completed, ...</param>
		/// <param name="PageDirection">Forward - 1, Back - 2</param>
		/// <param name="bUseActivityRAGStatus">true - Use Activity RAG Status filter.</param>
		/// <param name="ActivityRAGStatus">Activity RAG Status - 1 - Green, 2 - Amber, 3 - Red as long integer.</param>
		/// <returns></returns>
		public Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue8 GetExtendedWorkQueue9(
			string SessionId,
			int NumberOfActivities,
			bool UseStartDueDate,
			DateTime StartDueDate,
			bool UseStartPendingTime,
			DateTime StartPendingTime,
			long ActivityTypeFilter,
			string WrkQueueDefnName,
			Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,
			bool ReturnJobIds,
			short UsePriority,
			short PrioritiesToRetrieve,
			string ActivityName,
			string ResourceID,
			bool CombinedWorkqueue,
			bool bUseJobRAGStatus,
			Int16 JobRAGStatus,
			bool bUseJobState,
			string JobState,
			Int16 PageDirection,
			bool bUseActivityRAGStatus,
			Int16 ActivityRAGStatus,
			Boolean useScoreFilter,
			Ralbevel.Spp.PlatformManagerData.ScoreFilterConfig scoreFilter)
		{
			Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue8 ReturnObject = null;
			try
			{
				object Filter = null;
				object scoreFilterObj = null;
				object JobIds = null;
				object LastPriority = null;
				object FirstPriority = null;
				object ActivityValues = null;
				object LastDueDate = null;
				object FirstDueDate = null;
				object NumActivitiesObtained = null;
				object LastPendingTime = null ;
				object FirstPendingTime = null ;
				short FilterOperator=0;
				short ScoreFilterOperator=0;

				if(FieldFilter != null)
				{
					object[,] FilterArray = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);
					Filter = FilterArray;
					FilterOperator = FieldFilter.FilterOperator;
				}

				// The score filter is converted in the same way as the field filter and keeps its
				// own operator. A null scoreFilter sends null and operator 0.
				if(scoreFilter != null)
				{
					object[,] scoreFilterArray = DataObjectHelper.GetArrayFromDataObjects(scoreFilter.ScoreFilter);
					scoreFilterObj = scoreFilterArray;
					ScoreFilterOperator = scoreFilter.ScoreFilterOperator;
				}

				// useScoreFilter is passed separately from scoreFilterObj. A true flag with a null
				// scoreFilter sends a null filter and operator 0.
				m_MTSController.GetWorkQueue10(SessionId,
					NumberOfActivities,
					UseStartDueDate,
					StartDueDate,
					UseStartPendingTime,
					StartPendingTime,
					(int) ActivityTypeFilter,
					WrkQueueDefnName,
					Filter,
					FilterOperator,
					ReturnJobIds,
					UsePriority,
					PrioritiesToRetrieve,
					ActivityName,
					ResourceID,
					CombinedWorkqueue,
					bUseJobRAGStatus,
					JobRAGStatus,
					bUseJobState,
					JobState,
					PageDirection,
					bUseActivityRAGStatus,
					ActivityRAGStatus,
					useScoreFilter,
					scoreFilterObj,
					ScoreFilterOperator,
					ref JobIds,
					ref LastDueDate,
					ref LastPendingTime,
					ref LastPriority,
					ref FirstDueDate,
					ref FirstPendingTime,
					ref FirstPriority,
					ref NumActivitiesObtained,
					ref ActivityValues);
				// The returned shape is ExtendedWorkQueue8 with ExtendedWorkQActivity7 rows.
				ReturnObject = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue8();
				ReturnObject.LastDueDate = (DateTime)LastDueDate;
				ReturnObject.FirstDueDate = (DateTime)FirstDueDate;
				ReturnObject.LastPendingTime = (DateTime)LastPendingTime;
				ReturnObject.FirstPendingTime = (DateTime)FirstPendingTime;
				ReturnObject.JobIds = DataObjectHelper.ObjArrayToStringArray(JobIds);
				ReturnObject.LastPriority = (short)LastPriority;
				ReturnObject.FirstPriority = (short)FirstPriority;
				ReturnObject.NumActivitiesObtained = (int)NumActivitiesObtained;

				Type DataType = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity7().GetType();
				ReturnObject.workqActivity7 = (Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity7[])
					DataObjectHelper.GetDataObjectsFromArray(ActivityValues,DataType);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}

			return ReturnObject;
		}
		/// <summary>
		/// GetWorkQueue8
		/// new version with activity pending date filter as well as activity RAG status filter.
		/// </summary>
		/// <param name="SessionId">Parameter to identify user uniquely.</param>
		/// <param name="NumberOfActivities"> Set to -1 to get all available data.</param>
		/// <param name="UseStartDueDate"> Boolean to say wether to use StartDueDate or not.</param>
		/// <param name="StartDueDate">Start due date</param>
		/// <param name="UseStartPendingTime"> Boolean to say wether to use StartPendingTime or not.</param>
		/// <param name="StartPendingTime">Start pending date</param>
		/// <param name="ActivityTypeFilter">The type of activity to obtain as bitmap.</param>
		/// <param name="WrkQueueDefnName">Workqueue defn to use in obtaining worklist. If this has value then it will override Activity Name valie below. If this is null then Activity name will get used.</param>
		/// <param name="FieldFilter">Condition in obtaining worklist.</param>
		/// <param name="ReturnJobIds"> Return jobids with each activity.</param>
		/// <param name="UsePriority">//0 - least, 1 - lowest, 2 - last due date, 3 - first due date.</param>
		/// <param name="PrioritiesToRetrieve">1 to 2 - Not supported.</param>
		/// <param name="ActivityName">Activity name to set as filter.</param>
		/// <param name="ResourceID">Resource id to get worklist for.</param>
		/// <param name="CombinedWorkqueue">true - All users worklist, false - this user's worklist.</param>
		/// <param name="bUseJobRAGStatus">true - Use Job RAG Status filter.</param>
		/// <param name="JobRAGStatus">Job RAG Status - 1 - Green, 2 - Amber, 3 - Red as long integer.</param>
		/// <param name="bUseJobState">true - Use Job State filter.</param>
		/// <param name="JobState">Job State - Cancelled, Completed, ...</param>
		/// <param name="PageDirection">Forward - 1, Back - 2</param>
		/// <param name="bUseActivityRAGStatus">true - Use Activity RAG Status filter.</param>
		/// <param name="ActivityRAGStatus">Activity RAG Status - 1 - Green, 2 - Amber, 3 - Red as long integer.</param>
		/// <returns></returns>
		public Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue7 GetExtendedWorkQueue8(
			string SessionId,
			int NumberOfActivities,
			bool UseStartDueDate,
			DateTime StartDueDate,
			bool UseStartPendingTime,
			DateTime StartPendingTime,
			long ActivityTypeFilter,
			string WrkQueueDefnName,
			Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,
			bool ReturnJobIds,
			short UsePriority,
			short PrioritiesToRetrieve,
			string ActivityName,
			string ResourceID,
			bool CombinedWorkqueue,
			bool bUseJobRAGStatus,
			Int16 JobRAGStatus,
			bool bUseJobState,
			string JobState,
			Int16 PageDirection,
			bool bUseActivityRAGStatus,
			Int16 ActivityRAGStatus)
		{
			Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue7 ReturnObject = null;
			try
			{
				object Filter = null;
				object JobIds = null;
				object LastPriority = null;
				object FirstPriority = null;
				object ActivityValues = null;
				object LastDueDate = null;
				object FirstDueDate = null;
				object NumActivitiesObtained = null;
				object LastPendingTime = null ;
				object FirstPendingTime = null ;
				short Operator=0;

				if(FieldFilter != null)
				{
					object[,] FilterArray = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);
					Filter = FilterArray;
					Operator = FieldFilter.FilterOperator;
				}
				// GetExtendedWorkQueue8 maps to engine GetWorkQueue9 and returns
				// ExtendedWorkQueue7. The numbers on the wrapper, the engine call and the result
				// type do not line up.
				m_MTSController.GetWorkQueue9(SessionId,NumberOfActivities,UseStartDueDate,StartDueDate,
					UseStartPendingTime, StartPendingTime, (int) ActivityTypeFilter,WrkQueueDefnName,Filter,Operator,
					ReturnJobIds,UsePriority,PrioritiesToRetrieve,ActivityName,ResourceID,CombinedWorkqueue,bUseJobRAGStatus,JobRAGStatus,bUseJobState,JobState,PageDirection,bUseActivityRAGStatus,ActivityRAGStatus,
					ref JobIds,ref LastDueDate, ref LastPendingTime, ref LastPriority,ref FirstDueDate, ref FirstPendingTime, ref FirstPriority,ref NumActivitiesObtained,ref ActivityValues);
				ReturnObject = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue7();
				ReturnObject.LastDueDate = (DateTime)LastDueDate;
				ReturnObject.FirstDueDate = (DateTime)FirstDueDate;
				ReturnObject.LastPendingTime = (DateTime)LastPendingTime;
				ReturnObject.FirstPendingTime = (DateTime)FirstPendingTime;
				ReturnObject.JobIds = DataObjectHelper.ObjArrayToStringArray(JobIds);
				ReturnObject.LastPriority = (short)LastPriority;
				ReturnObject.FirstPriority = (short)FirstPriority;
				// Every unbox above depends on the engine filling each output, even on an empty
				// page.
				ReturnObject.NumActivitiesObtained = (int)NumActivitiesObtained;

				Type DataType = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity6().GetType();
				ReturnObject.workqActivity6 = (Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity6[])
				DataObjectHelper.GetDataObjectsFromArray(ActivityValues,DataType);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				Ralbevel.Spp.SPPException sppEx = Ralbevel.Spp.ExceptionHelper.CreateSPPException(ex);
				throw sppEx;
			}

			return ReturnObject;
		}
	}
}
