/*
 * Wraps one COM activity manager object so that .NET callers get typed data classes and
 * SPPException instead of raw COM outputs and COMException. Each query method passes its inputs to
 * the matching COM method, gets results back through ref object parameters or a return value, and
 * then unboxes, casts or converts them through DataObjectHelper into WorkQueue, UsableResource,
 * EmailSettings, ActivityDetails, ActivityResources, FormattedEmailSettings, WorkQActivity arrays
 * or string arrays. The constructor creates the shared COM object, every method except
 * GetActivityHelpText reuses it, and Dispose releases it, so Dispose must come after the last
 * call. Only COMException is converted; cast failures pass through unchanged.
 */
using System;

using Ralbevel.Spp.RuntimeManager;

using Ralbevel.Spp.ActivityManagerData;
using AwActivityManagerLib;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Holds a single COM instance for its whole lifetime, so callers should wrap it in a using
	/// block or call Dispose themselves.
	/// </summary>
	public class ActivityManager: IDisposable
	{
		/// <summary>
		/// Created only in the constructor and released in Dispose; a call made after Dispose
		/// reaches a released runtime callable wrapper and throws an exception that is not a
		/// COMException, so it is not converted to SPPException.
		/// </summary>
		private ActivityManagerClass m_ActivityManager;

		public ActivityManager()
		{
			try{
				// Failure to create the COM object is converted here as well, so callers handle
				// SPPException even from the constructor.
				m_ActivityManager = new ActivityManagerClass();
			}
			catch(System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}
		}

		/// <summary>
		/// Passes the filter arguments through unchanged; the wrapper itself does not check ranges
		/// or flags before the COM call.
		/// </summary>
		public WorkQueue GetWorkQueue( int NumberOfActivities,
		 								int DueDateHoursInterval,
		 								int MaxDueDateHoursInterval,
		 								short ActivityTypeFilter,
		 								bool UseStartDueDate,
		 								DateTime StartDateDue,
		 								string UserIdOfCaller,
										bool UseActivityName,
										string ActivityName)
		{
			WorkQueue workQueue = null;
			object dataObjects = null;
			object lastDueDate= null;

			try
			{
				workQueue = new WorkQueue();
				// The last two arguments are outputs: lastDueDate receives a boxed date and
				// dataObjects receives the raw activity rows.
				m_ActivityManager.GetWorkQueue(	NumberOfActivities,
												DueDateHoursInterval,
												MaxDueDateHoursInterval,
												ActivityTypeFilter,
												UseStartDueDate,
												StartDateDue,
												UserIdOfCaller,
												UseActivityName,
												ActivityName,
												ref lastDueDate,
												ref dataObjects);
				// The Type tells DataObjectHelper which class to build for each row of the COM
				// output.
				Type tempWorkQActivity = (new WorkQActivity()).GetType();											
				workQueue.workqActivity = (WorkQActivity[])DataObjectHelper.GetDataObjectsFromArray(dataObjects,tempWorkQActivity);
				// Unboxing needs a DateTime; if the COM call leaves lastDueDate null, this throws
				// NullReferenceException, which the catch below does not convert.
				workQueue.LastDueDate = (DateTime) lastDueDate;
			}
			catch(System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}
		

			return workQueue;
		}

		/// <summary>
		/// Reads the resources that can take the given activity node, which is identified by JobId,
		/// NodeId and EmbeddedProcessCount.
		/// </summary>
		public UsableResource GetLiveUsableResources(string JobId,short NodeId,short EmbeddedProcessCount)
		{
			UsableResource usableResource;
			object ContainsValidResource = null;
			object ResourceIds = null;

			try
			{
				m_ActivityManager.GetLiveUsableResources(JobId,
											NodeId,
											EmbeddedProcessCount,
											ref ResourceIds,
											ref ContainsValidResource);
				usableResource = new UsableResource();
				// The COM output arrives as an untyped object, and the helper turns it into a
				// string array.
				usableResource.ResourceIds = DataObjectHelper.ObjArrayToStringArray(ResourceIds);
				// Unboxing to bool throws if ContainsValidResource is still null or holds another
				// type.
				usableResource.ContainsValidResource = (bool)ContainsValidResource;	
				
			}
			catch(System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}

			return usableResource;
			
		}
		
	
		
		/// <summary>
		/// Returns the stored email template parts, with text and variable kept separate, while
		/// GetFormattedEmailSettings returns finished text for a given job.
		/// </summary>
		public EmailSettings GetEmailSettings(	string ProcessId,
												short NodeId,
												double Version)
		{
			EmailSettings retEmailSettings = null;
			object SendEmail= null;
			object EmailTo= null;
			object SubjectText= null;
			object SubjectVar= null;
			object ContentText= null;
			object ContentVar= null;
			object UrlText= null;
			object UrlVar= null;
			object AppendAssocFile= null;

			try
			{
				// All nine outputs are filled by position, so a change to the COM signature needs
				// the same change to the ref order here.
				m_ActivityManager.GetEmailSettings(	ProcessId,
													NodeId,
													Version,
													ref SendEmail,
													ref EmailTo,
													ref SubjectText,
													ref SubjectVar,
													ref ContentText,
													ref ContentVar,
													ref UrlText,
													ref UrlVar,
													ref AppendAssocFile);
									
				retEmailSettings = new EmailSettings();
				// The bool and short unboxings throw on null, but the string casts simply leave a
				// null field.
				retEmailSettings.SendEmail = (bool)SendEmail;
				retEmailSettings.EmailTo = (short)EmailTo;
				retEmailSettings.SubjectText = (string)SubjectText;
				retEmailSettings.SubjectVar = (string)SubjectVar;
				retEmailSettings.ContentText = (string)ContentText;
				retEmailSettings.ContentVar = (string)ContentVar;
				retEmailSettings.UrlText = (string)UrlText;
				retEmailSettings.UrlVar = (string)UrlVar;		
				retEmailSettings.AppendAssocFile = (bool)AppendAssocFile;
			}
			catch(System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}
			

			return retEmailSettings;
		}

		public ActivityDetails GetActivityDetails(string JobId, short EmbeddedProcessCount, short NodeId, short SubNodeId)
		{
			ActivityDetails retActivityDetails = null;
			object Priority = null;
			object DueDate = null;
			object ResourceIdOfActivityTaker = null;
			object StartTime = null;
			object Library = null;
            object Status = null;
            object AdvancedWorkflow = null;

			try
			{
				// Status comes right after Priority in the COM argument list, which differs from
				// the field order in ActivityDetails; keep this positional order whenever the call
				// is edited.
				m_ActivityManager.GetActivityDetails( JobId, 
														EmbeddedProcessCount, 
														NodeId, 
														SubNodeId,
														ref Priority, 
														ref Status,
														ref DueDate, 
														ref ResourceIdOfActivityTaker, 
														ref StartTime, 
														ref Library,
                                                        ref AdvancedWorkflow);
				retActivityDetails = new ActivityDetails();
				retActivityDetails.Priority = (short)Priority;
				retActivityDetails.Status  = (short)Status;
				// DueDate must come back as a boxed DateTime; any other type throws
				// InvalidCastException.
				retActivityDetails.DueDate = (DateTime)DueDate;
				retActivityDetails.ResourceIdOfActivityTaker = (string)ResourceIdOfActivityTaker;
				retActivityDetails.StartTime = (string)StartTime;
				retActivityDetails.Library = (bool)Library;
                retActivityDetails.AdvancedWorkflow= (short)AdvancedWorkflow;
			}
			catch(System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}
			

		
			return retActivityDetails;
		}
		
		/// <summary>
		/// Has the same shape and output handling as GetWorkQueue but calls the COM
		/// GetIndividualWorkQueue method; dueDate plays the role of lastDueDate.
		/// </summary>
		public WorkQueue GetIndividualWorkQueue(	int NumberOfActivitiesRq,
													int DueDateHoursInterval,
													int MaxDueDateHoursInterval,
													short ActivityTypeFilter,
													bool UseStartDueDate,
													DateTime StartDueDate,
													string UserIdOfCaller,
													bool UseActivityName,
													string ActivityName)
		{
			WorkQueue workQueue=null;
			object dataObjects = null;
			object dueDate= null;
            try
			{
				
                workQueue = new WorkQueue();
				m_ActivityManager.GetIndividualWorkQueue(	NumberOfActivitiesRq,
															DueDateHoursInterval,
															MaxDueDateHoursInterval,
															ActivityTypeFilter,
															UseStartDueDate,
															StartDueDate,
															UserIdOfCaller,
															UseActivityName,
															ActivityName,
															ref dueDate,
															ref dataObjects);
			
				Type tempWorkQActivity = (new WorkQActivity()).GetType();
				workQueue.workqActivity = (WorkQActivity[])DataObjectHelper.GetDataObjectsFromArray(dataObjects,tempWorkQActivity);
				workQueue.LastDueDate = (DateTime) dueDate;
			}
			catch(System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}


			return workQueue;
		}

		public string[] GetActivityNames(	bool ManualOnly,
											bool UseProcessId,
											string ProcessId,
											bool UseVersion,
											double Version)
		
		{
			string[] activityNames;
			object activityNamesObj=null;

			try
			{
				// Unlike most calls here, this one returns its data as the result rather than
				// through a ref parameter.
				activityNamesObj = m_ActivityManager.GetActivityNames(	ManualOnly,
										UseProcessId,
										ProcessId,
										UseVersion,
										Version);
				activityNames = DataObjectHelper.ObjArrayToStringArray(activityNamesObj);																																			
			}
			catch(System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}
			
			return activityNames;
		}


		 /// <summary>
		 /// Each Use flag travels next to its value unchanged, and the wrapper does no filtering of
		 /// its own; the COM result is turned into WorkQActivity objects in the same way as in the
		 /// work queue methods.
		 /// </summary>
		 public WorkQActivity[] GetActivitiesUsingSearchCriteria2(
							short Status,
							string ResourceId,
							short Grouping,
							int RetrievalLimit,
							bool UseBpDetails,
							string ProcessId,
							double ProcessVersion,
							bool UseBpNodeId,
							short NodeId,
							bool UseStartDueDate,
							DateTime StartDueDate,
							bool UseEndDueDate, 
							DateTime EndDueDate, 
							bool UseCategoryId,
							string CategoryId)
		{
			WorkQActivity[] retWorkQActivity= null;
			object WorkQActivityData = null;
			
			try
			{
				WorkQActivityData = m_ActivityManager.GetActivitiesUsingSearchCriteria2(	Status,
															ResourceId,
															Grouping,
															RetrievalLimit,
															UseBpDetails,
															ProcessId,
															ProcessVersion,
															UseBpNodeId,
															NodeId,
															UseStartDueDate,
															StartDueDate,
															UseEndDueDate, 
															EndDueDate, 
															UseCategoryId,
															CategoryId);

				Type tempWorkQActivity = (new WorkQActivity()).GetType();
				retWorkQActivity =(WorkQActivity[])DataObjectHelper.GetDataObjectsFromArray(WorkQActivityData,tempWorkQActivity);	
			}
			catch(System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}

			
			
			return retWorkQActivity;
		}

		public ActivityResources GetActivityResources(  string JobId, 
														short EmbeddedProcessCount,
														short NodeId)
		{
			// Built before the try block, but a COMException still ends in a throw, so a
			// half-filled object is never returned.
			ActivityResources activityResources = new ActivityResources();
			
			try
			{
				object AllocatableResources = null;
				object ProcessName = null;
				object ActivityName = null;
				object ActivityDescription = null;
				object BiasOnWaitingResources=null;

				m_ActivityManager.GetActivityResources( JobId,EmbeddedProcessCount,NodeId,
									ref AllocatableResources,
									ref ProcessName, ref ActivityName,
									ref ActivityDescription,ref BiasOnWaitingResources);

				// AllocatableResources goes through the string-array helper, while the other
				// outputs are cast directly.
				activityResources.AllocatableResources = DataObjectHelper.ObjArrayToStringArray(AllocatableResources);
				activityResources.ProcessName = (string)ProcessName;
				activityResources.ActivityName = (string)ActivityName;
				activityResources.ActivityDescription =  (string) ActivityDescription;
				activityResources.BiasOnWaitingResources =  (bool)BiasOnWaitingResources;
			}
			catch(System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}


			return activityResources;		
		}

		public FormattedEmailSettings GetFormattedEmailSettings(string ProcessId,
												short NodeId,
												double Version, string JobId)
		{
			FormattedEmailSettings formattedEmailSettings = new FormattedEmailSettings();
			try
			{
				object SendEmail = null;
				object EmailTo= null;
				object Subject = null;
				object Content = null;
				object URL= null;
				

				// Outputs come back in the order Subject, Content, URL, while
				// FormattedEmailSettings.getFieldDataAsArray stores them as Content, URL, Subject;
				// the fields are assigned by name here, so the two orders do not clash.
				m_ActivityManager.GetFormattedEmailSettings(ProcessId, NodeId, Version, JobId,
													ref SendEmail,ref EmailTo, ref Subject,
													ref Content, ref URL);

				formattedEmailSettings.SendEmail = (bool)SendEmail;
				formattedEmailSettings.EmailTo = (short)EmailTo;
				formattedEmailSettings.Subject = (string) Subject;
				formattedEmailSettings.Content = (string) Content;
				formattedEmailSettings.URL = (string) URL;
			}
			catch( System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}


			
			return formattedEmailSettings;

		}

		/// <summary>
		/// Makes a single ChangeStatusFromTo call for one activity, passing the short values 1 and
		/// 0 as the from and to status.
		/// </summary>
		public void ResetTakenActivity(	string SessionId,
								string JobId, 
								short EmbeddedProcessCount,
								short NodeId)
		{
			try
			{
				// Call legacy SPP.COM
				
				m_ActivityManager.ChangeStatusFromTo(JobId, EmbeddedProcessCount,NodeId,
										  (short)1,
										  (short)0
										  );
			}
			catch (System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}
		}

		/// <summary>
		/// The batch form of ResetTakenActivity, making the same COM call once for each activity.
		/// </summary>
		public void	ResetTakenActivities(string SessionId,
											LiveActivity[] ActivitiesToReset)
		{
			try
			{
				// Call legacy SPP.COM
				if (ActivitiesToReset!=null)
				{
					// A null array skips the loop and so does an empty one; a COMException stops
					// the loop, leaving earlier activities changed and later ones untouched.
					foreach (LiveActivity activityToReset in ActivitiesToReset)
					{
						m_ActivityManager.ChangeStatusFromTo(activityToReset.JobId, activityToReset.EmbeddedProcessCount, activityToReset.NodeId,
							  (short)1,
							  (short)0
							  );
					}
				}
			}
			catch (System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}
		}

		public void Dispose()
		{
			// ReleaseComObject is called only when the field really holds a COM wrapper, because
			// that call throws for any other object.
			if (System.Runtime.InteropServices.Marshal.IsComObject(m_ActivityManager)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ActivityManager);
		}
		public string GetActivityHelpText(string ProcessID, double Version, short NodeID)
		{
			string strHelpText = string.Empty;
			// A new BusinessProcessManager is made on each call and the shared m_ActivityManager
			// is not used; it is created outside the try, so anything its constructor throws is
			// not converted here.
			BusinessProcessManager processManager = new BusinessProcessManager();
			try
			{
				strHelpText = processManager.GetActivityHelpText(ProcessID, Version,NodeID);
			}
			catch (System.Runtime.InteropServices.COMException e)
			{
				SPPException spp_e = ExceptionHelper.CreateSPPException(e);
				throw spp_e;
			}
			return strHelpText;
		}
	}
}
