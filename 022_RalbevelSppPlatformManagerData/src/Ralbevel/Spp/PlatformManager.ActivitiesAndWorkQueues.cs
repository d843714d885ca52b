/*
 * Exposes activity, job, worker, variable, session, XML map and schedule operations as typed
 * methods over the m_MTSController field, which every method here calls. Each method forwards its
 * arguments unchanged, then turns the loosely typed object results into data objects or arrays of
 * a named type through DataObjectHelper, or unboxes them into plain values. Array element types
 * are chosen either from an instance's GetType or by looking up a full type name at run time. Only
 * COMException is caught, and it is always rethrown as the SPPException that ExceptionHelper
 * builds from it; any other exception, such as a failed unboxing or type lookup, leaves the method
 * as it is.
 */
using System;
using AwMtsControllerLib;
using Ralbevel.Spp.PlatformManagerData;
using System.Runtime.InteropServices;

namespace Ralbevel.Spp
{
	public partial class PlatformManager :IDisposable
	{
		#region Get Activity Information
		
		/// <summary>
		/// Takes an activity picked by process id and node id and copies every value the controller
		/// reports into a new ActivityInfo. JobId and NodeId are inputs here and are not copied
		/// onto the result, so callers that need them on the returned object must set them
		/// themselves.
		/// </summary>
		public ActivityInfo TakeActivityUsingProcess(string SessionId, string JobId, string ProcessId, short NodeId)
		{
			// Each of these receives one out value from the controller call. They are typed as
			// object because the controller hands back boxed values whose real types only show
			// once each one is cast below.
			object EmbeddedProcessCount = null;
			object InputVariables = null;
			object OutputVariables = null;
			object ActivityType = null;
			object ActivityName = null;
			object DueDate = null;
			object Priority =null;
			object MethodNo = null;
			object Script = null;
			object ProgId = null;
			object CreateNewJobId = null;
			object CreateNewJobVariables = null;
			object CreateNewJobOutVariables = null;
			object ScriptProgID =null;
			object UseScriptPreLoad =null;
			object PreloadScript =null;
			object AssocFile = null;
			object transactionalInfo =null;		
        
			ActivityInfo outInfo;
        
			try
			{
				// The out arguments are matched by position only. Every one is an object variable,
				// so swapping two of them would still compile but would put values into the wrong
				// ActivityInfo fields.
				m_MTSController.TakeActivityUsingProcess(SessionId, JobId, ProcessId,NodeId, out EmbeddedProcessCount, out InputVariables, out OutputVariables, out ActivityType, out ActivityName, out DueDate, out Priority, out MethodNo, out Script, out ProgId,  out CreateNewJobId, out  CreateNewJobVariables, out CreateNewJobOutVariables, out ScriptProgID, out UseScriptPreLoad, out PreloadScript, out AssocFile, out transactionalInfo);

				outInfo = new ActivityInfo();
            
				// Unboxing with (short) works only if the boxed value is exactly a short. A boxed
				// int or a null would throw InvalidCastException or NullReferenceException, and
				// the COMException handler below does not catch either.
				outInfo.EmbeddedProcessCount= (short) EmbeddedProcessCount;
                
				// Gives GetDataObjectsFromArray the element type to build. The same Type is reused
				// for the input, output and both new-job variable arrays.
				System.Type type=new Variable().GetType();

				// The double cast succeeds only if the helper really built a Variable[] (or an
				// array of a type derived from Variable). A plain object[] holding Variable items
				// would fail the second cast with InvalidCastException.
				outInfo.InputVariables = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(InputVariables,type);

				outInfo.OutputVariables = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(OutputVariables,type);
            
				outInfo.ActivityType = (short) ActivityType;
				outInfo.ActivityName = (string) ActivityName;
				// DateTime is a value type, so a null DueDate from the controller would throw here
				// rather than give a default date.
				outInfo.DueDate = (DateTime) DueDate;
				outInfo.Priority = (short) Priority;
				// MethodNo is the only reported value checked for null first. When it is null,
				// outInfo.MethodNo keeps whatever default ActivityInfo gives it, whereas a null in
				// any other value-typed field throws.
				if(MethodNo != null)
				{
					outInfo.MethodNo = (short) MethodNo;
				}
				// Casting to string lets a null pass through as null, so the string fields need no
				// null check.
				outInfo.Script = (string) Script;
				outInfo.ProgId = (string) ProgId;
				outInfo.CreateNewJobId = (string) CreateNewJobId;
				outInfo.CreateNewJobVars = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(CreateNewJobVariables,type);
				outInfo.CreateNewJobOutVars = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(CreateNewJobOutVariables,type);
				outInfo.ScriptProgId = (string) ScriptProgID;
				// UseScriptPreLoad is unboxed to bool and must not be null.
				outInfo.UseScriptPreLoad = (bool) UseScriptPreLoad;
				outInfo.PreloadScript = (string) PreloadScript;
				outInfo.AssocFile = (string) AssocFile;

				// Passing true makes Type.GetType throw TypeLoadException when the name cannot be
				// resolved, instead of returning null. The lookup only searches the calling
				// assembly and the core library unless the name is qualified by assembly.
				type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.TransactionalInfo",true);
				outInfo.transactionalInfo = (TransactionalInfo[]) (object[])DataObjectHelper.GetDataObjectsFromArray(transactionalInfo,type);
				
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}

		/// <summary>
		/// Same mapping as TakeActivityUsingProcess, but the activity is chosen by name. The
		/// controller also reports the node id, and JobId is copied onto the result from the
		/// argument.
		/// </summary>
		public ActivityInfo TakeActivityUsingActivityName(string SessionId, string JobId, string ActivityName)
		{
			object EmbeddedProcessCount = null;
			object NodeId = null;
			object InputVariables = null;
			object OutputVariables = null;
			object ActivityType = null;
			// Kept apart from the ActivityName parameter because the controller reports its own
			// activity name value. That reported value, not the input, is what ends up in
			// outInfo.ActivityName.
			object ActivityName2 = null;
			object DueDate = null;
			object Priority =null;
			object MethodNo = null;
			object Script = null;
			object ProgId = null;
			object CreateNewJobId = null;
			object CreateNewJobVariables = null;
			object CreateNewJobOutVariables = null;
			object ScriptProgID =null;
			object UseScriptPreLoad =null;
			object PreloadScript =null;
			object AssocFile = null;
			object transactionalInfo =null;

			ActivityInfo outInfo;
        
			try
			{
				m_MTSController.TakeActivityUsingActivityName(SessionId, JobId, ActivityName, out EmbeddedProcessCount, out NodeId, out InputVariables, out OutputVariables, out ActivityType, out ActivityName2, out DueDate, out Priority, out MethodNo, out Script, out ProgId,  out CreateNewJobId, out  CreateNewJobVariables, out CreateNewJobOutVariables, out ScriptProgID, out UseScriptPreLoad, out PreloadScript, out AssocFile, out transactionalInfo);

				outInfo = new ActivityInfo();
				// The controller does not return a job id for this call, so the caller's JobId is
				// stored as given.
				outInfo.JobId = JobId;
				outInfo.EmbeddedProcessCount= (short) EmbeddedProcessCount;
				// NodeId comes back boxed and must hold a short, the same way as
				// EmbeddedProcessCount.
				outInfo.NodeId = (short) NodeId;
                
				System.Type type=new Variable().GetType();

				outInfo.InputVariables = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(InputVariables,type);

				outInfo.OutputVariables = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(OutputVariables,type);
            
				outInfo.ActivityType = (short) ActivityType;
				outInfo.ActivityName = (string) ActivityName2;
				outInfo.DueDate = (DateTime) DueDate;
				outInfo.Priority = (short) Priority;
				if(MethodNo != null)
				{
					outInfo.MethodNo = (short) MethodNo;
				}
				outInfo.Script = (string) Script;
				outInfo.ProgId = (string) ProgId;
				outInfo.CreateNewJobId = (string) CreateNewJobId;
				outInfo.CreateNewJobVars = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(CreateNewJobVariables,type);
				outInfo.CreateNewJobOutVars = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(CreateNewJobOutVariables,type);
				outInfo.ScriptProgId = (string) ScriptProgID;
				outInfo.UseScriptPreLoad = (bool) UseScriptPreLoad;
				outInfo.PreloadScript = (string) PreloadScript;
				outInfo.AssocFile = (string) AssocFile;

				type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.TransactionalInfo",true);
				outInfo.transactionalInfo = (TransactionalInfo[]) (object[])DataObjectHelper.GetDataObjectsFromArray(transactionalInfo,type);
				
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}
        
		/// <summary>
		/// Builds an ActivityInfo2 rather than an ActivityInfo. Input and output variables come
		/// back as Variable2 objects, while the new-job variable arrays stay Variable objects.
		/// </summary>
		public ActivityInfo2 TakeActivityUsingActivityName2(string SessionId, string JobId, string ActivityName)
		{
			object EmbeddedProcessCount = null;
			object NodeId = null;
			object InputVariables = null;
			object OutputVariables = null;
			object ActivityType = null;
			object ActivityName2 = null;
			object DueDate = null;
			object Priority =null;
			object MethodNo = null;
			object Script = null;
			object ProgId = null;
			object CreateNewJobId = null;
			object CreateNewJobVariables = null;
			object CreateNewJobOutVariables = null;
			object ScriptProgID =null;
			object UseScriptPreLoad =null;
			object PreloadScript =null;
			object AssocFile = null;
			object transactionalInfo =null;

			ActivityInfo2 outInfo;
        
			try
			{
				m_MTSController.TakeActivityUsingActivityName2(SessionId, JobId, ActivityName, out EmbeddedProcessCount, out NodeId, out InputVariables, out OutputVariables, out ActivityType, out ActivityName2, out DueDate, out Priority, out MethodNo, out Script, out ProgId,  out CreateNewJobId, out  CreateNewJobVariables, out CreateNewJobOutVariables, out ScriptProgID, out UseScriptPreLoad, out PreloadScript, out AssocFile, out transactionalInfo);

				outInfo = new ActivityInfo2();
				outInfo.JobId = JobId;
				outInfo.EmbeddedProcessCount= (short) EmbeddedProcessCount;
				outInfo.NodeId = (short) NodeId;
                
				System.Type type=new Variable().GetType();
				// Two element types are needed here: type2 is for the input and output variables,
				// and type, which is still Variable, is for CreateNewJobVars and
				// CreateNewJobOutVars.
				System.Type type2=new Variable2().GetType();

				// The helper must build a Variable2[] for this double cast to succeed.
				outInfo.InputVariables = (Variable2[]) (object[])DataObjectHelper.GetDataObjectsFromArray(InputVariables,type2);

				outInfo.OutputVariables = (Variable2[]) (object[])DataObjectHelper.GetDataObjectsFromArray(OutputVariables,type2);
            
				outInfo.ActivityType = (short) ActivityType;
				outInfo.ActivityName = (string) ActivityName2;
				outInfo.DueDate = (DateTime) DueDate;
				outInfo.Priority = (short) Priority;
				if(MethodNo != null)
				{
					outInfo.MethodNo = (short) MethodNo;
				}
				outInfo.Script = (string) Script;
				outInfo.ProgId = (string) ProgId;
				outInfo.CreateNewJobId = (string) CreateNewJobId;
				outInfo.CreateNewJobVars = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(CreateNewJobVariables,type);
				outInfo.CreateNewJobOutVars = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(CreateNewJobOutVariables,type);
				outInfo.ScriptProgId = (string) ScriptProgID;
				outInfo.UseScriptPreLoad = (bool) UseScriptPreLoad;
				outInfo.PreloadScript = (string) PreloadScript;
				outInfo.AssocFile = (string) AssocFile;

				// The type variable is reassigned only after both new-job arrays have used it as
				// Variable.
				type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.TransactionalInfo",true);
				outInfo.transactionalInfo = (TransactionalInfo[]) (object[])DataObjectHelper.GetDataObjectsFromArray(transactionalInfo,type);
				
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}        

		/// <summary>
		/// Chooses the activity by both process id and name. NodeId is taken from the controller,
		/// but unlike the name-only variant, JobId is not copied onto the result.
		/// </summary>
		public ActivityInfo TakeActivityUsingActivityNameAndProcess(string SessionId, string JobId, string ProcessId, string ActivityName)
		{
			object EmbeddedProcessCount = null;
			object NodeId = null;
			object InputVariables = null;
			object OutputVariables = null;
			object ActivityType = null;
			object ActivityName2 = null;
			object DueDate = null;
			object Priority =null;
			object MethodNo = null;
			object Script = null;
			object ProgId = null;
			object CreateNewJobId = null;
			object CreateNewJobVariables = null;
			object CreateNewJobOutVariables = null;
			object ScriptProgID =null;
			object UseScriptPreLoad =null;
			object PreloadScript =null;
			object AssocFile = null;
			object transactionalInfo =null;

			ActivityInfo outInfo;
        
			try
			{
				m_MTSController.TakeActivityUsingActivityNameAndProcess(SessionId,JobId,ProcessId, ActivityName, out EmbeddedProcessCount, out NodeId, out InputVariables, out OutputVariables, out ActivityType, out ActivityName2, out DueDate, out Priority, out MethodNo, out Script, out ProgId,  out CreateNewJobId, out  CreateNewJobVariables, out CreateNewJobOutVariables, out ScriptProgID, out UseScriptPreLoad, out PreloadScript, out AssocFile, out transactionalInfo);

				outInfo = new ActivityInfo();
				outInfo.EmbeddedProcessCount= (short) EmbeddedProcessCount;
				outInfo.NodeId = (short) NodeId;
                
				System.Type type=new Variable().GetType();

				outInfo.InputVariables = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(InputVariables,type);

				outInfo.OutputVariables = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(OutputVariables,type);
            
				outInfo.ActivityType = (short) ActivityType;
				outInfo.ActivityName = (string) ActivityName2;
				outInfo.DueDate = (DateTime) DueDate;
				outInfo.Priority = (short) Priority;
				if(MethodNo != null)
				{
					outInfo.MethodNo = (short) MethodNo;
				}
				outInfo.Script = (string) Script;
				outInfo.ProgId = (string) ProgId;
				outInfo.CreateNewJobId = (string) CreateNewJobId;
				outInfo.CreateNewJobVars = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(CreateNewJobVariables,type);
				outInfo.CreateNewJobOutVars = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(CreateNewJobOutVariables,type);
				outInfo.ScriptProgId = (string) ScriptProgID;
				outInfo.UseScriptPreLoad = (bool) UseScriptPreLoad;
				outInfo.PreloadScript = (string) PreloadScript;
				outInfo.AssocFile = (string) AssocFile;

				type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.TransactionalInfo",true);
				outInfo.transactionalInfo = (TransactionalInfo[]) (object[])DataObjectHelper.GetDataObjectsFromArray(transactionalInfo,type);
				
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}
		
		/// <summary>
		/// Returns the activities of one job that have the given status, with each element built as
		/// ActivitiesForStatus. The element type is found by its full name at run time.
		/// </summary>
		public ActivitiesForStatus[] GetActivitiesInJobWithStatus(string SessionId, string JobId, short Status)
		{
			object activitiesForStatus = null;
			ActivitiesForStatus[] outInfo;
        
			try
			{
				activitiesForStatus = m_MTSController.GetActivitiesInJobWithStatus(SessionId, JobId, Status);
				
				System.Type type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivitiesForStatus",true);
				
				// If the helper does not build an array of exactly this element type, the cast
				// throws InvalidCastException outside the COM handler.
				outInfo = (ActivitiesForStatus[]) (object[])DataObjectHelper.GetDataObjectsFromArray(activitiesForStatus,type);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}        
		
		/// <summary>
		/// Same flow as GetActivitiesInJobWithStatus, but it calls the controller's second variant
		/// and builds ActivitiesForStatus2 elements.
		/// </summary>
		public ActivitiesForStatus2[] GetActivitiesInJobWithStatus2(string SessionId, string JobId, short Status)
		{
			object activitiesForStatus = null;
			ActivitiesForStatus2[] outInfo;
        
			try
			{
				activitiesForStatus = m_MTSController.GetActivitiesInJobWithStatus2(SessionId, JobId, Status);
				
				System.Type type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivitiesForStatus2",true);
				
				outInfo = (ActivitiesForStatus2[]) (object[])DataObjectHelper.GetDataObjectsFromArray(activitiesForStatus,type);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}       
		
		/// <summary>
		/// Same flow, but it calls the third variant and builds ActivitiesForStatus3 elements.
		/// </summary>
		public ActivitiesForStatus3[] GetActivitiesInJobWithStatus3(string SessionId, string JobId, short Status)
		{
			object activitiesForStatus = null;
			ActivitiesForStatus3[] outInfo;
        
			try
			{
				activitiesForStatus = m_MTSController.GetActivitiesInJobWithStatus3(SessionId, JobId, Status);
				
				System.Type type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.ActivitiesForStatus3",true);
				
				outInfo = (ActivitiesForStatus3[]) (object[])DataObjectHelper.GetDataObjectsFromArray(activitiesForStatus,type);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}       
		        
		#endregion

		/// <summary>
		/// Forwards an automatic activity failure, together with the flag that says whether to
		/// cancel the activity, to the controller. Nothing is returned, so the only sign of failure
		/// is a thrown exception.
		/// </summary>
		public void ProcessAutomaticActivityFailure(string ExceptionCode,string JobId, short NodeId, short EmbeddedProcessCount, short AutoActivityType, bool CancelActivity)
		{
			try
			{
				m_MTSController.ProcessAutomaticActivityFailure(ExceptionCode,JobId, NodeId, EmbeddedProcessCount, AutoActivityType, CancelActivity);
			}
			catch(System.Runtime.InteropServices.COMException ce)
            {

				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;         
			}
		}
        
		/// <summary>
		/// Despite its name, this returns per-filter job details rather than a single number. It
		/// calls GetJobCountsUsingSearchCriteria with the status and type filters and maps the
		/// result to JobStatusDetails elements.
		/// </summary>
		public JobStatusDetails[] GetJobCount(string sessionId, short jobStatusFilter, short jobTypeFilter)
		{
			object result = null;
			JobStatusDetails[] oSDetail = null;

			try
			{
				result = m_MTSController.GetJobCountsUsingSearchCriteria(sessionId, jobStatusFilter, jobTypeFilter);
			
				System.Type type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.JobStatusDetails",true);
			
				oSDetail = (JobStatusDetails[])(object[])DataObjectHelper.GetDataObjectsFromArray(result,type);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}

			return oSDetail;
		}

		/// <summary>
		/// Each Use flag pairs with the value just before it and is passed through unchanged.
		/// WorkerResource, Status, MaxNumToRetrieve and the template variables have no flag, so
		/// they are always sent. The call goes to the controller's GetJobsUsingSearchCriteria2
		/// entry point.
		/// </summary>
		public JobDetails[] GetJobsUsingSearchCriteria(string SessionId, DateTime StartTimeFrom, bool UseStartTimeFrom, DateTime StartTimeTo, bool UseStartTimeTo, DateTime FinishTimeFrom, bool UseFinishTimeFrom, DateTime FinishTimeTo, bool UseFinishTimeTo, string CreatorId, bool UseCreatorId, bool WorkerResource, short Status, string ProcessId, bool UseProcessId, double Version, bool UseVersion, string OriginServerId, bool UseOriginServerId, int MaxNumToRetrieve, Variable[] ProcTemplateVariables, string CategoryId, bool UseCategoryId)
		{
			object jobDetails;
			object[,] ProcTemplateArray;
			JobDetails[] outInfo;
        
			try
			{
				// Turns the Variable objects into the two-dimensional object array that the
				// controller takes in place of data objects.
				ProcTemplateArray = DataObjectHelper.GetArrayFromDataObjects(ProcTemplateVariables);

				jobDetails = m_MTSController.GetJobsUsingSearchCriteria2(SessionId, StartTimeFrom, UseStartTimeFrom, StartTimeTo, UseStartTimeTo, FinishTimeFrom, UseFinishTimeFrom, FinishTimeTo, UseFinishTimeTo, CreatorId, UseCreatorId, WorkerResource, Status, ProcessId, UseProcessId, Version, UseVersion, OriginServerId, UseOriginServerId, MaxNumToRetrieve, ProcTemplateArray, CategoryId, UseCategoryId);
				
				System.Type type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.JobDetails",true);
				
				// Each returned job becomes a JobDetails, with the type resolved by name the same
				// way as the other lookups.
				outInfo = (JobDetails[]) (object[])DataObjectHelper.GetDataObjectsFromArray(jobDetails,type);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}
        
		/// <summary>
		/// UsingJobId and UsingStatus say whether JobId and Status take part in the count. The
		/// controller returns a boxed count, which must be an int for the unboxing on the next step
		/// to succeed.
		/// </summary>
		public int GetNumberOfActivitiesUsingCriteria(string SessionId, bool UsingJobId, string JobId, bool UsingStatus, short Status)
		{
			object activitiesTot=null;
			int totalNo =0;
			
			try
			{
				activitiesTot = m_MTSController.GetNumberOfActivitiesUsingCriteria(SessionId,UsingJobId, JobId, UsingStatus, Status);				

				totalNo =(int) activitiesTot;
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return totalNo;
		}

		/// <summary>
		/// Maps the controller's engine list into EngineDetails elements.
		/// </summary>
		public EngineDetails[] GetEngineList(string SessionId)
		{
			EngineDetails[] outInfo;
			object info;
        
			try
			{
				info = m_MTSController.GetEngineList(SessionId);

				System.Type type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.EngineDetails",true);

				outInfo = (EngineDetails[]) (object[])DataObjectHelper.GetDataObjectsFromArray(info,type);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}        

		/// <summary>
		/// Lists workers for one server as WorkersInfo elements.
		/// </summary>
		public WorkersInfo[] GetWorkersForServer(string SessionId, string ServerId)
		{
			WorkersInfo[] outInfo;
			object info;
        
			try
			{
				info = m_MTSController.GetWorkersForServer(SessionId, ServerId);

				System.Type type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.WorkersInfo",true);

				outInfo = (WorkersInfo[]) (object[])DataObjectHelper.GetDataObjectsFromArray(info,type);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}
        
		/// <summary>
		/// Groups come back in the same WorkersInfo shape as individual workers, so callers tell
		/// them apart by which method they called.
		/// </summary>
		public WorkersInfo[] GetWorkerGroupsForServer(string SessionId, string ServerId)
		{
			WorkersInfo[] outInfo;
			object info;
        
			try
			{
				info = m_MTSController.GetWorkerGroupsForServer(SessionId, ServerId);

				System.Type type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.WorkersInfo",true);

				outInfo = (WorkersInfo[]) (object[])DataObjectHelper.GetDataObjectsFromArray(info,type);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}
        
		/// <summary>
		/// Lists the members of the group named by ResourceId on one server, as WorkersInfo
		/// elements.
		/// </summary>
		public WorkersInfo[] GetMembersInGroupForServer(string SessionId, string ResourceId, string ServerId)
		{
			WorkersInfo[] outInfo;
			object info;
        
			try
			{
				info = m_MTSController.GetMembersInGroupForServer(SessionId, ResourceId, ServerId);

				System.Type type=System.Type.GetType("Ralbevel.Spp.PlatformManagerData.WorkersInfo",true);

				outInfo = (WorkersInfo[]) (object[])DataObjectHelper.GetDataObjectsFromArray(info,type);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}        

		/// <summary>
		/// Unlike most methods here, a null result from the controller is checked first. In that
		/// case the method returns null instead of an array, so callers must handle both null and
		/// an array.
		/// </summary>
		public Variable[] GetVariables(string SessionId, string OwnerId, double Version)
		{
			Variable[] outInfo = null;
			object info;
        
			try
			{
				info = m_MTSController.GetVariables(SessionId, OwnerId, Version);

				if(info != null)
				{
					System.Type type=new Variable().GetType();

					outInfo = (Variable[]) (object[])DataObjectHelper.GetDataObjectsFromArray(info,type);
				}
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}
		

		/// <summary>
		/// The controller fills info through an out argument. ObjArrayToStringArray then turns it
		/// into the returned string array.
		/// </summary>
		public string[] RecoverJobs(string SessionId)
		{
			string[] outInfo;
			object info;
        
			try
			{
				m_MTSController.RecoverJobs(SessionId, out info);

				outInfo = DataObjectHelper.ObjArrayToStringArray(info);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return outInfo;
		}

		/// <summary>
		/// Asks the controller to recover a single job. There is no result value.
		/// </summary>
		public void RecoverJob(string SessionId, string JobId)
		{
			try
			{
				m_MTSController.RecoverJob(SessionId, JobId);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
		}
		
		/// <summary>
		/// The controller's answer is unboxed to bool, so it must be a boxed bool. A COM failure
		/// throws SPPException rather than returning false.
		/// </summary>
		public bool VerifyNTUserandPassword(string UserName, string DomainName, string Password)
		{
			object info=null;
			bool verify=false;

			try
			{
				info = m_MTSController.VerifyNTUserandPassword(UserName,DomainName,Password);
				verify=(bool) info;
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
        
			return verify;
		}

		/// <summary>
		/// The returned object is cast to string, so a null from the controller becomes a null
		/// server id.
		/// </summary>
		public string GetServerID(string SessionId)
		{
			string serverid=null;
			object outParameter=null;

			try
			{
				outParameter = m_MTSController.GetServerID(SessionId);
				serverid=(string)outParameter;
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{

				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
			return serverid;
		}

		/// <summary>
		/// The sub-job id is delivered through an out argument, not as a return value, and then
		/// cast to string.
		/// </summary>
		public string GetSubJobID(string SessionId, string JobId, short EmbeddedProcessCount)
		{
			string subJobID=null;
			object outParameter=null;
			
			try
			{
				m_MTSController.GetSubJobID(SessionId, JobId, EmbeddedProcessCount, out outParameter);
				subJobID=(string) outParameter;
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{

				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
			return subJobID;
		}

		/// <summary>
		/// Only the validity flag is used. The resource id that the controller reports through
		/// resourceId is discarded.
		/// </summary>
		public bool ValidateSession(string SessionId)
		{
			object resourceId=null;
			object outParameter=null;
			bool validUser=false;

			try
			{
				outParameter=m_MTSController.ValidateSession(SessionId,out resourceId);
				validUser=(bool)outParameter;
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{

				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
			return validUser;
			
		}
		/// <summary>
		/// Same controller call as ValidateSession, but it also hands back the resource id.
		/// ResourceId is set to the reported value when the session is valid and to an empty string
		/// when it is not; if an exception is thrown, the caller's value is left as it was.
		/// </summary>
		public bool ValidateSession2(string SessionId, ref string ResourceId)
		{
			object resourceId=null;
			object outParameter=null;
			bool validUser=false;

			try
			{
				outParameter=m_MTSController.ValidateSession(SessionId,out resourceId);
				validUser=(bool)outParameter;
				if(validUser==true)
				{
					ResourceId = (string)resourceId;
				}
				else
				{
					ResourceId = "";
				}
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{

				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
			return validUser;
			
		}

		/// <summary>
		/// getArrayFromVariableValueObjects converts the updates into the single object the
		/// controller's UpdateVariables call takes, with OwnerID naming whose variables change.
		/// </summary>
		public void UpdateVariables(string SessionId,string OwnerID,VariableUpdate[] UpdatedVariables)
		{
			try
			{
				object updatedVariablesStringArray=getArrayFromVariableValueObjects(UpdatedVariables);
				m_MTSController.UpdateVariables(SessionId, OwnerID, updatedVariablesStringArray);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
		}

		/// <summary>
		/// Uses the same controller UpdateVariables call as UpdateVariables, with ServerID passed
		/// in the owner position. Parameters and variables therefore differ only in the owner id
		/// that is sent.
		/// </summary>
		public void UpdateBusinessRuleParameters(string SessionId,string ServerID,VariableUpdate[] UpdatedParameters)
		{
			try
			{
				object updatedParametersStringArray=getArrayFromVariableValueObjects(UpdatedParameters);
				m_MTSController.UpdateVariables(SessionId, ServerID, updatedParametersStringArray);
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
		}

		/// <summary>
		/// Returns the controller's map control XML for a job as a string. A null result stays
		/// null.
		/// </summary>
		public string GetXMLMapControlData(string SessionId,string JobId)
		{
			string result=null;
			object stringResult=null;
			

			try
			{
				stringResult = m_MTSController.GetXMLMapControlData(SessionId,JobId);

				result=(string)stringResult;
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
			return result;
		}

		/// <summary>
		/// The controller expects a short flag rather than a bool, so LoadLatestVersion is turned
		/// into 1 for true and 0 for false. For example, true sends loadLatest = 1 along with the
		/// given Version.
		/// </summary>
		public string GetEmbeddedXMLMapControlData(string SessionId,string ProcessId, double Version, bool LoadLatestVersion)
		{
			string result=null;
			object stringResult=null;
			short loadLatest=0;

			try
			{
				if(LoadLatestVersion == true)
				{
					loadLatest = 1;
					
				}
				else
				{
					loadLatest =0;
				}
				stringResult = m_MTSController.GetEmbeddedXMLMapControlData(SessionId,ProcessId, Version, loadLatest);

				result=(string)stringResult;
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
			return result;
		}

		/// <summary>
		/// Same as GetXMLMapControlData, but it calls the controller's job-data-only variant.
		/// </summary>
		public string GetXMLMapControlJobDataOnly(string SessionId,string JobId)
		{
			string result=null;
			object stringResult=null;
			

			try
			{
				stringResult = m_MTSController.GetXMLMapControlJobDataOnly(SessionId,JobId);

				result=(string)stringResult;
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{
				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
			return result;
		}
        
		/// <summary>
		/// Fills a WorkQueue from two out values. oWorkq becomes the activity array, and LastDate
		/// becomes LastDueDate. NumberOfActivities, the optional start due date and the type filter
		/// are passed through to the controller unchanged.
		/// </summary>
		public WorkQueue GetWorkQueue(string SessionId, int NumberOfActivities, bool UseStartDueDate,DateTime StartDateDue, short ActivityTypeFilter)
		{
			WorkQueue oWorkQueue=null;
			object oWorkq=null;
			object LastDate=null;

			try
			{
				// The WorkQueue is created before the call, but on a COM failure it is never
				// returned, because the handler always throws.
				oWorkQueue=new WorkQueue();
				m_MTSController.GetWorkQueue(SessionId, NumberOfActivities, UseStartDueDate, StartDateDue, ActivityTypeFilter, out LastDate, out oWorkq);
				
				System.Type type=new WorkQActivity().GetType();

				oWorkQueue.workqActivity = (WorkQActivity[]) (object[])DataObjectHelper.GetDataObjectsFromArray(oWorkq,type);
				// LastDate must come back as a boxed DateTime. A null here throws after
				// workqActivity has already been filled.
				oWorkQueue.LastDueDate=(DateTime ) LastDate;

			}
			catch(System.Runtime.InteropServices.COMException ce)
			{

				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
			return oWorkQueue;
		}

		/// <summary>
		/// Same as GetWorkQueue, with ActivityName narrowing the queue to one activity name.
		/// </summary>
		public WorkQueue GetWorkQueueUsingActivityName(string SessionId, int NumberOfActivities, bool UseStartDueDate,DateTime StartDateDue, short ActivityTypeFilter, string ActivityName)
		{
			WorkQueue oWorkQueue=null;
			object oWorkq=null;
			object LastDate=null;

			try
			{
				oWorkQueue=new WorkQueue();
				m_MTSController.GetWorkQueueUsingActivityName(SessionId, NumberOfActivities, UseStartDueDate, StartDateDue, ActivityTypeFilter,ActivityName,out LastDate, out oWorkq);
				
				System.Type type=new WorkQActivity().GetType();

				oWorkQueue.workqActivity = (WorkQActivity[]) (object[])DataObjectHelper.GetDataObjectsFromArray(oWorkq,type);
				oWorkQueue.LastDueDate=(DateTime ) LastDate;

			}
			catch(System.Runtime.InteropServices.COMException ce)
			{

				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
			return oWorkQueue;
		}

		/// <summary>
		/// Here the name filter is optional: UseActivityName says whether ActivityName applies. The
		/// controller's individual queue variant is called, and the result is built the same way as
		/// the other two queue methods.
		/// </summary>
		public WorkQueue GetIndividualWorkQueue(string SessionId, int NumberOfActivitiesRq, bool UseStartDueDate, DateTime StartDueDate, short ActivityTypeFilter, bool UseActivityName, string ActivityName)
		{
			WorkQueue oWorkQueue=null;
			object oWorkq=null;
			object LastDate=null;
			try
			{
				oWorkQueue=new WorkQueue();
				m_MTSController.GetIndividualWorkQueue(SessionId, NumberOfActivitiesRq, UseStartDueDate, StartDueDate, ActivityTypeFilter, UseActivityName, ActivityName, out LastDate, out oWorkq);
				
				System.Type type=new WorkQActivity().GetType();

				oWorkQueue.workqActivity = (WorkQActivity[]) (object[])DataObjectHelper.GetDataObjectsFromArray(oWorkq,type);
				oWorkQueue.LastDueDate=(DateTime ) LastDate;

			}
			catch(System.Runtime.InteropServices.COMException ce)
			{

				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
			return oWorkQueue;
		}

		/// <summary>
		/// Converts the initialisation parameters to the controller's array form and calls
		/// AddSchedule2. The returned id and the last-modified time from the out argument are
		/// combined into one JobScheduleDetails. The id must come back as a boxed int and the time
		/// as a boxed DateTime, or the unboxing throws outside the COM handler.
		/// </summary>
		public JobScheduleDetails AddSchedule(string SessionId, string ScheduleName, string BusinessProcessId, int TimeSpan, short TimeSpanPeriod, short NoOfOccurances, short NoOfJobsToCreate, bool UseStartDate, DateTime StartDate, bool UseEndDate, DateTime EndDate, ScheduleVariable[] InitialisationParams, bool Monthly, bool UseWeekDays, short DaysOfWeek, bool OneActiveAtTime, bool ScheduleActive, bool UseBusinessCalendar)
		{
			JobScheduleDetails jobSchedule;
			object scheduleid;
			object LastModifiedDate;
			object correctArray;

			try
			{
				correctArray = DataObjectHelper.GetArrayFromDataObjects(InitialisationParams);
				
				scheduleid = m_MTSController.AddSchedule2(SessionId, ScheduleName, BusinessProcessId, TimeSpan, TimeSpanPeriod, NoOfOccurances, NoOfJobsToCreate, UseStartDate, StartDate, UseEndDate, EndDate, correctArray, Monthly, UseWeekDays, DaysOfWeek, OneActiveAtTime, ScheduleActive, UseBusinessCalendar, out LastModifiedDate);

				jobSchedule = new JobScheduleDetails();

				jobSchedule.ScheduleId = (int)scheduleid;
				jobSchedule.LastModifiedDate = (DateTime)LastModifiedDate;
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{

				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
			return jobSchedule;
		}
		/// <summary>
		/// The argument order differs from AddSchedule: ScheduleId comes first, BusinessProcessId
		/// comes before ScheduleName, and ScheduleActive comes before the date range. Each argument
		/// must be matched to the controller's ModifySchedule2 by name. The new last-modified time
		/// is returned.
		/// </summary>
		public DateTime ModifySchedule(string SessionId, int ScheduleId, string BusinessProcessId, string ScheduleName, int TimeSpan, short TimeSpanPeriod, short NoOfOccurances, short NoOfJobsToCreate, bool ScheduleActive, bool UseStartDate, DateTime StartDate, bool UseEndDate, DateTime EndDate, ScheduleVariable[] InitialisationParams, bool Monthly, bool UseWeekDays, short DaysOfWeek, bool OneActiveAtTime, bool UseBusinessCalendar)
		{
			object correctArray;
			object LastModified;

			try
			{
				correctArray = DataObjectHelper.GetArrayFromDataObjects(InitialisationParams);
				
				LastModified = m_MTSController.ModifySchedule2(SessionId, ScheduleId, BusinessProcessId, ScheduleName, TimeSpan, TimeSpanPeriod, NoOfOccurances, NoOfJobsToCreate, ScheduleActive, UseStartDate, StartDate, UseEndDate, EndDate, correctArray, Monthly, UseWeekDays, DaysOfWeek, OneActiveAtTime, UseBusinessCalendar);
				// Returning inside the try is enough because the handler always throws, so no
				// value is needed after the catch.
				return (DateTime)LastModified;
			}
			catch(System.Runtime.InteropServices.COMException ce)
			{

				SPPException SppCE = ExceptionHelper.CreateSPPException(ce);

				throw SppCE;
			}
		}
	}
}
