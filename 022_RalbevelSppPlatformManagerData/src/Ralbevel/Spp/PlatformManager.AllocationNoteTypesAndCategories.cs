/*
 * Exposes part of PlatformManager as thin wrappers that forward calls to the m_MTSController field
 * and turn its loosely typed results (boxed values, object arrays and 2-D object arrays) into
 * typed data objects through DataObjectHelper. Any COMException from those calls is rethrown as an
 * SPPException built by ExceptionHelper. A few members instead create a short-lived
 * SPPRuntimeManager or DynamicsCRMManager per call and let exceptions pass through unchanged.
 * Several methods build on others: the checklist methods read variable values, change their state
 * and write them back through UpdateVariables. The single-resource activity creators build a
 * one-element array and delegate to the array versions, and the take-next methods query an
 * extended work queue and claim the first activity that can be taken.
 */
using System;
using System.Collections;

using Ralbevel.Common;
using Ralbevel;
using Ralbevel.Spp.RuntimeManager;


namespace Ralbevel.Spp
{

	public partial class PlatformManager : IDisposable
	{
		#region PUBLIC METHODS
		/// <summary>
		/// Reads the user name through a ref out-parameter and casts it to string, so a null result
		/// comes back as null. A non-string value throws InvalidCastException, which is not
		/// translated because only COMException is caught.
		/// </summary>
		public string GetLoggedOnUserName(string SessionId) 
		{
			object objReturn = null;
			string ret = null;

			try
			{
				m_MTSController.GetLoggedOnUserName(SessionId, ref objReturn);
				ret = (string)objReturn;

			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				// Turns the COM failure into the platform's SPPException so callers handle one
				// exception type; the m_MTSController wrappers below all repeat this pattern.
				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
			return ret;			
		}

		/// <summary>
		/// Returns the job's state history as typed objects: the raw array from m_MTSController is
		/// passed to DataObjectHelper with the StateHistory Type, and the result is cast to
		/// StateHistory[].
		/// </summary>
		public Ralbevel.Spp.PlatformManagerData.StateHistory[] GetStateChangeHistory(string SessionId,string JobId)
		{
			Ralbevel.Spp.PlatformManagerData.StateHistory[] workqueues = null;
			object arrrayObject = null;

			try
			{
				arrrayObject = m_MTSController.GetStateChangeHistory(SessionId, JobId);

				// Type.GetType with throwOnError true throws TypeLoadException if the unqualified
				// name cannot be resolved from the calling assembly or the core library; that is
				// not a COMException, so it propagates unchanged.
				Type entityType = Type.GetType("Ralbevel.Spp.PlatformManagerData.StateHistory", true);
				workqueues = (Ralbevel.Spp.PlatformManagerData.StateHistory[])DataObjectHelper.GetDataObjectsFromArray(arrrayObject, entityType);
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}

			return workqueues;
		}

		/// <summary>
		/// Gathers workload figures for one resource. All nine arguments go to m_MTSController
		/// unchanged, and the results come back through thirteen ref out-parameters that are
		/// unboxed into a new WorkqueueOverview.
		/// </summary>
		public Ralbevel.Spp.PlatformManagerData.WorkqueueOverview 
			GetWorkqueueOverviewForResource(string SessionId
			,string ResourceId
			,bool GetIndividualWorkLoad
			,bool GetCombinedWorkLoad
			,bool GetWorkqueueDefinitionWorkLoads
			,bool UseStartDate
			,DateTime StartDate
			,bool UseEndDate
			,DateTime EndDate)
		{
			Ralbevel.Spp.PlatformManagerData.WorkqueueOverview workQueueOverview = null;

			//out params:
			object ivWorkLoadTotalSeconds = null;
			object ivDays = null;
			object ivHrs = null;
			object ivMins = null;
			object ivSecs = null;
			object ivACount = null;
			object cbWorkLoadTotalSeconds = null;
			object cbDays = null;
			object cbHrs = null;
			object cbMins = null;
			object cbSecs = null;
			object cbACount = null;
			object wQDefWorkLoads = null;

			try
			{
				// The iv-prefixed variables fill the Individual... properties and the cb-prefixed
				// ones the Combined... properties; wQDefWorkLoads holds the per-definition
				// breakdown.
				m_MTSController.GetWorkqueueOverviewForResource(
					SessionId
					,ResourceId
					,GetIndividualWorkLoad
					,GetCombinedWorkLoad
					,GetWorkqueueDefinitionWorkLoads
					,UseStartDate
					,StartDate
					,UseEndDate
					,EndDate
					,ref ivWorkLoadTotalSeconds
					,ref ivDays
					,ref ivHrs
					,ref ivMins
					,ref ivSecs
					,ref ivACount
					,ref cbWorkLoadTotalSeconds
					,ref cbDays
					,ref cbHrs
					,ref cbMins
					,ref cbSecs
					,ref cbACount
					,ref wQDefWorkLoads
					);

				workQueueOverview = new Ralbevel.Spp.PlatformManagerData.WorkqueueOverview();

				// (int) unboxes, so each out-value must be a boxed Int32, even for parts the flags
				// did not request. A null throws NullReferenceException and a value boxed as
				// another type, such as a short, throws InvalidCastException; neither is caught by
				// the COMException handler.
				workQueueOverview.IndividualWorkLoadTotalSeconds = (int)ivWorkLoadTotalSeconds;
				// Relies on the WorkqueueOverview constructor having initialised
				// IndividualWorkLoad. The day, hour, minute and second parts are stored as
				// received, not derived from the total: a total of 93784 would match 1 day, 2
				// hours, 3 minutes and 4 seconds, but no check is made.
				workQueueOverview.IndividualWorkLoad.Days		 = (int)ivDays;
				workQueueOverview.IndividualWorkLoad.Hours		 = (int)ivHrs;
				workQueueOverview.IndividualWorkLoad.Minutes	 = (int)ivMins;
				workQueueOverview.IndividualWorkLoad.Seconds	 = (int)ivSecs;
				workQueueOverview.IndividualActivityCount		 = (int)ivACount;
				
				workQueueOverview.CombinedWorkLoadTotalSeconds   = (int)cbWorkLoadTotalSeconds;
				workQueueOverview.CombinedWorkLoad.Days          = (int)cbDays;
				workQueueOverview.CombinedWorkLoad.Hours         = (int)cbHrs;
				workQueueOverview.CombinedWorkLoad.Minutes       = (int)cbMins;
				workQueueOverview.CombinedWorkLoad.Seconds       = (int)cbSecs;
				workQueueOverview.CombinedActivityCount          = (int)cbACount;

				// Converts the per-definition breakdown into WorkqueueOverviewData objects; typeof
				// is used here instead of a name lookup, so no type-resolution failure can occur.
				workQueueOverview.WorkqueueDefinitionWorkLoads = (Ralbevel.Spp.PlatformManagerData.WorkqueueOverviewData[])DataObjectHelper.GetDataObjectsFromArray(
					wQDefWorkLoads,
					typeof(Ralbevel.Spp.PlatformManagerData.WorkqueueOverviewData));

				return  workQueueOverview;
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}

		//This method has the same signature as Getworkqueueoverviewforresource method, except that it takes UseCategory and CategoryID as extra arguments, which can be used to filter activities based on categories.
		public Ralbevel.Spp.PlatformManagerData.WorkqueueOverview 
			GetWorkqueueOverviewForResource2(string SessionId
			,string ResourceId
			,bool GetIndividualWorkLoad
			,bool GetCombinedWorkLoad
			,bool GetWorkqueueDefinitionWorkLoads
			,bool UseStartDate
			,DateTime StartDate
			,bool UseEndDate
			,DateTime EndDate
			,bool UseCategory
			,string CategoryID)
		{
			Ralbevel.Spp.PlatformManagerData.WorkqueueOverview workQueueOverview = null;

			//out params:
			object ivWorkLoadTotalSeconds = null;
			object ivDays = null;
			object ivHrs = null;
			object ivMins = null;
			object ivSecs = null;
			object ivACount = null;
			object cbWorkLoadTotalSeconds = null;
			object cbDays = null;
			object cbHrs = null;
			object cbMins = null;
			object cbSecs = null;
			object cbACount = null;
			object wQDefWorkLoads = null;

			try
			{
				// Same out-parameter layout as GetWorkqueueOverviewForResource; UseCategory and
				// CategoryID sit right after EndDate and before the ref arguments, and that order
				// must match the controller's parameters.
				m_MTSController.GetWorkqueueOverviewForResource2(
					SessionId
					,ResourceId
					,GetIndividualWorkLoad
					,GetCombinedWorkLoad
					,GetWorkqueueDefinitionWorkLoads
					,UseStartDate
					,StartDate
					,UseEndDate
					,EndDate
					,UseCategory
					,CategoryID
					,ref ivWorkLoadTotalSeconds
					,ref ivDays
					,ref ivHrs
					,ref ivMins
					,ref ivSecs
					,ref ivACount
					,ref cbWorkLoadTotalSeconds
					,ref cbDays
					,ref cbHrs
					,ref cbMins
					,ref cbSecs
					,ref cbACount
					,ref wQDefWorkLoads
					);

				workQueueOverview = new Ralbevel.Spp.PlatformManagerData.WorkqueueOverview();

				// Same unboxing rules as the method above: every out-value must be a boxed int.
				workQueueOverview.IndividualWorkLoadTotalSeconds = (int)ivWorkLoadTotalSeconds;
				workQueueOverview.IndividualWorkLoad.Days		 = (int)ivDays;
				workQueueOverview.IndividualWorkLoad.Hours		 = (int)ivHrs;
				workQueueOverview.IndividualWorkLoad.Minutes	 = (int)ivMins;
				workQueueOverview.IndividualWorkLoad.Seconds	 = (int)ivSecs;
				workQueueOverview.IndividualActivityCount		 = (int)ivACount;
				
				workQueueOverview.CombinedWorkLoadTotalSeconds   = (int)cbWorkLoadTotalSeconds;
				workQueueOverview.CombinedWorkLoad.Days          = (int)cbDays;
				workQueueOverview.CombinedWorkLoad.Hours         = (int)cbHrs;
				workQueueOverview.CombinedWorkLoad.Minutes       = (int)cbMins;
				workQueueOverview.CombinedWorkLoad.Seconds       = (int)cbSecs;
				workQueueOverview.CombinedActivityCount          = (int)cbACount;

				workQueueOverview.WorkqueueDefinitionWorkLoads = (Ralbevel.Spp.PlatformManagerData.WorkqueueOverviewData[])DataObjectHelper.GetDataObjectsFromArray(
					wQDefWorkLoads,
					typeof(Ralbevel.Spp.PlatformManagerData.WorkqueueOverviewData));

				return  workQueueOverview;
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}



		/// <summary>
		/// Allocates one activity, identified by JobId, NodeId and EPCount, to the resource; every
		/// argument is passed through unchanged.
		/// </summary>
		public void AllocateActivity(string SessionId,
			string ResourceId,
			string JobId,
			short NodeId,
			short EPCount
			)
		{
			try
			{
				m_MTSController.AllocateActivity(SessionId, ResourceId, JobId, NodeId, EPCount);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}



		public void AllocateActivities(string SessionId,
			string ResourceId,
			Ralbevel.Spp.PlatformManagerData.ActivityRuntimeInfo[] Activities
			)
		{
			try
			{
				// Packs the activities into a 3 x N array with one column per activity: JobId in
				// row 0, NodeId in row 1 and EmbeddedProcessCount in row 2. Two activities give a
				// [3,2] array, an empty input gives [3,0], and a null input sends null.
				object[,] activityIDs = null;
				if (Activities != null)
				{
					activityIDs = new object[3, Activities.Length];
					for (int count = 0; count < Activities.Length; count++ )
					{
						// A null element in Activities throws NullReferenceException here, which
						// is not converted to SPPException.
						activityIDs[0, count] = Activities[count].JobId;
						activityIDs[1, count] = Activities[count].NodeId;
						activityIDs[2, count] = Activities[count].EmbeddedProcessCount;
					}
				}

				m_MTSController.AllocateActivities(SessionId, ResourceId, activityIDs);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}


		
		public  string[] GetAllProcessMapStates(string sessionID)
		{
			object returnData;
			string[] stateNames;
			try
			{
				// The controller result is passed to DataObjectHelper.Get1dStrArrayFrom2dObjArray
				// to get the string[] that is returned.
				returnData =  m_MTSController.GetAllProcessmapStates(sessionID);
				stateNames = DataObjectHelper.Get1dStrArrayFrom2dObjArray(returnData);
				return  stateNames;
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}
		


		/// <summary>
		/// Sets each named checklist variable of a job to ReadyForReview. It reads the current
		/// values with GetJobVariablesValues, rewrites each non-null value through
		/// CheckListVariableHelper, and sends all changed values back in one UpdateVariables call.
		/// Besides COMException, Ralbevel.Common.SystemException is converted through
		/// ExceptionHelper.CreateSystemException.
		/// </summary>
		public void  UpdateChecklistVariablesState( string SessionID,
			string JobID,
			string[] ChecklistVariables)
		{
			string[] varIDs;  
			Ralbevel.Spp.PlatformManagerData.VariableValueInfo[] varInfos;  
			ArrayList updates;  
			int searchCount;  
			try
			{
				// A null ChecklistVariables throws NullReferenceException at the Length check
				// below; an empty array does nothing.
				varIDs = ChecklistVariables;
				if (varIDs.Length > 0)
				{
					varInfos = GetJobVariablesValues(SessionID,JobID,varIDs);
					updates  = new ArrayList();
					searchCount = 0;

					// When no values come back, nothing is updated and UpdateVariables is not
					// called.
					if(varInfos!=null)
					{
						foreach (Ralbevel.Spp.PlatformManagerData.VariableValueInfo	info in varInfos)
						{
							if (info.VariableValue  != null)
							{
								Ralbevel.Spp.PlatformManagerData.CheckListVariableHelper varObj = new Ralbevel.Spp.PlatformManagerData.CheckListVariableHelper(info.VariableValue.ToString());
								// The state is passed as the enum member's name, produced by
								// ToString().
								varObj.SetState(Ralbevel.Spp.PlatformManagerData.CheckListVariableHelper.ChecklistState.ReadyForReview.ToString());
								Ralbevel.Spp.PlatformManagerData.VariableUpdate varUpdateObj = new Ralbevel.Spp.PlatformManagerData.VariableUpdate();
								// Pairs each returned value with the ID at the same position, so
								// GetJobVariablesValues must return one entry per requested ID in
								// request order. For IDs [A,B,C] and values [x,null,z], updates
								// are made for A and C only.
								varUpdateObj.VariableId = varIDs[searchCount];
								varUpdateObj.Value = varObj.GetVariableAsXML();
								updates.Add(varUpdateObj);
							}
							// Advances even for null values so later values stay aligned with
							// their IDs.
							searchCount ++;
						}

						// Sent even when every value was null, in which case the update array is
						// empty.
						Ralbevel.Spp.PlatformManagerData.VariableUpdate[] varUpdates = (Ralbevel.Spp.PlatformManagerData.VariableUpdate[])updates.ToArray(typeof(Ralbevel.Spp.PlatformManagerData.VariableUpdate));
						UpdateVariables(SessionID,JobID,varUpdates);
					}
				}
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
			catch (Ralbevel.Common.SystemException oe)
			{
				Ralbevel.Spp.SPPException spp;

				spp = ExceptionHelper.CreateSystemException(oe);
				throw spp;
			}
		}



		public void  PerformAutoWorkAllocation(DateTime StartDate, DateTime EndDate)
		{
			try
			{
				// Widens the range to whole days: 10:30 on the start day becomes 00:00:00, and
				// 09:00 on the end day becomes 23:59:59 of that day. The rebuilt values drop
				// milliseconds and have Kind Unspecified whatever the inputs' Kind was.
				StartDate = new DateTime(StartDate.Year,  StartDate.Month,  StartDate.Day,  0, 0, 0);
				EndDate   = new DateTime(EndDate.Year,  EndDate.Month,  EndDate.Day,  23, 59, 59);

				m_MTSController.PerformAutoWorkAllocation( StartDate, EndDate);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}



		public void PerformAutoWorkAllocation2(DateTime StartDate, DateTime EndDate, short SkillLevelSettings, bool UseDesigntimeResources)
		{
			try
			{
				// Same whole-day widening as PerformAutoWorkAllocation, with SkillLevelSettings
				// and UseDesigntimeResources passed through.
				StartDate = new DateTime(StartDate.Year,  StartDate.Month,  StartDate.Day,  0, 0, 0);
				EndDate   = new DateTime(EndDate.Year,  EndDate.Month,  EndDate.Day,  23, 59, 59);

				m_MTSController.PerformAutoWorkAllocation2( StartDate, EndDate, SkillLevelSettings, UseDesigntimeResources);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}

		public void PerformAutoWorkAllocation3(DateTime StartDate, DateTime EndDate, short SkillLevelSettings, bool UseDesigntimeResources, bool LyncSupport, string UCMAPresenceServiceURL)
		{
			try
			{
				// Same whole-day widening again; the two further arguments are forwarded
				// unchanged.
				StartDate = new DateTime(StartDate.Year, StartDate.Month, StartDate.Day, 0, 0, 0);
				EndDate = new DateTime(EndDate.Year, EndDate.Month, EndDate.Day, 23, 59, 59);

				m_MTSController.PerformAutoWorkAllocation3(StartDate, EndDate, SkillLevelSettings, UseDesigntimeResources, LyncSupport, UCMAPresenceServiceURL);
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}

		
		public void  ReviewChecklistVariables(  string JobID, 
			string[] SelectedChecklistVariables 
			)
		{
			try
			{
				// Passes a fixed session ID string instead of one from the caller; a null or empty
				// selection leaves everything unchanged.
				if (SelectedChecklistVariables != null && SelectedChecklistVariables.Length>0 )
				{
					UpdateChecklistVariablesState( "CF804840115111D48C6100104B71BD07",
						JobID, 
						SelectedChecklistVariables);
				}
			}
			catch (Exception ex)
			{
				new Exception("Unable to update the variables" ,ex.InnerException);

				throw ex;
			}
		}



		public Ralbevel.Spp.PlatformManagerData.Milestone[] GetUpdatedMilestones(DateTime LastUpdatedDateTime, short DatabaseType)
		{
			Ralbevel.Spp.PlatformManagerData.Milestone[] milestones = null;

			try
			{
				// Passes LastUpdatedDateTime and DatabaseType to the controller and converts the
				// returned array into Milestone objects.
				object arrayObject = m_MTSController.GetUpdatedMilestones(LastUpdatedDateTime, (short) DatabaseType);
					
				// The Type is taken from a newly created instance, so Milestone must have an
				// accessible parameterless constructor.
				Type type = (new Ralbevel.Spp.PlatformManagerData.Milestone()).GetType();
				milestones = (Ralbevel.Spp.PlatformManagerData.Milestone[])DataObjectHelper.GetDataObjectsFromArray(arrayObject,type); 
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;
				SPPEx = ExceptionHelper.CreateSPPException(ex);
				throw SPPEx;
			}

			return milestones;
		}
		public void UpgradeJob(string SessionId, string JobId)
		{
			try
			{
				// Forwards SessionId and JobId unchanged; nothing is returned.
				m_MTSController.UpgradeJob(SessionId,JobId);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}

		public void XMLUpdateVariables(string xml)
		{
			try
			{
				// The XML string is passed as is, with no parsing or validation here.
				m_MTSController.XMLUpdateVariables(xml);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}

		public SessionDetailsEntity GetSessionId(string logonName, short logonType)
		{
			// Looks up an existing session through a new SPPRuntimeManager. If none is found, it
			// calls Logon with the third argument true and builds a SessionDetailsEntity only when
			// the result is non-null and Found; otherwise null is returned. Exceptions pass
			// through without SPPException conversion.
			SPPRuntimeManager runtimeMgr = new SPPRuntimeManager();
			try
			{
				SessionDetailsEntity sessionDetailsEntity = runtimeMgr.GetSessionId(logonName,logonType);
				if(sessionDetailsEntity == null)
				{
					// Attempt a logon if none exists.
					Ralbevel.Spp.PlatformManagerData.LogonDetails logonDetails = Logon(logonName, logonType, true);
					if(logonDetails != null)
					{
						if(logonDetails.Found)
						{
							sessionDetailsEntity = new SessionDetailsEntity();
							sessionDetailsEntity.ResourceID = logonDetails.ResourceId;
							sessionDetailsEntity.SessionID = logonDetails.SessionId;
						}
					}
				}
				return sessionDetailsEntity;
			}
			catch
			{
				throw;
			}
			finally
			{
				// Clearing the local only drops the reference; no cleanup method is called on the
				// manager.
				runtimeMgr = null;
			}
		}

		public void AddEntityListItem(string SessionID, string InstanceID, string EntityListName, Ralbevel.Spp.EntityListItemAttribute[] EntityListItemAttributes)
		{
			// Forwards to a fresh SPPRuntimeManager. The bare throw rethrows any exception with
			// its original stack trace.
			SPPRuntimeManager runtimeMgr = new SPPRuntimeManager();
			try
			{
				runtimeMgr.AddEntityListItem(SessionID, InstanceID, EntityListName, EntityListItemAttributes);
			}
			catch
			{
				throw;
			}
			finally
			{
				runtimeMgr = null;
			}
		}

		public void DeleteEntityListItem(string SessionID, string InstanceID, string EntityListName, Ralbevel.Spp.EntityListItemAttribute[] EntityListItemAttributes)
		{
			// Same pattern as AddEntityListItem, forwarding the same four arguments to
			// DeleteEntityListItem.
			SPPRuntimeManager runtimeMgr = new SPPRuntimeManager();
			try
			{
				runtimeMgr.DeleteEntityListItem(SessionID, InstanceID, EntityListName, EntityListItemAttributes);
			}
			catch
			{
				throw;
			}
			finally
			{
				runtimeMgr = null;
			}
		}

		#endregion

		#region Note Type Methods

		public void AddNoteType(string sessionID, string noteDescription)
		{
			try
			{
				// Forwards the session and description; the new note type's ID is not returned, so
				// GetIdFromNoteType is the way to look it up.
				m_MTSController.AddNoteType(sessionID, noteDescription);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}

		public string GetNoteTypeFromID(string sessionId, string noteTypeId)
		{
			string strNoteType = string.Empty;

			try
			{
				// A null result from the controller is returned as null. A non-string result
				// throws InvalidCastException, which is not translated.
				strNoteType = (string)m_MTSController.GetNoteTypeFromID(sessionId, noteTypeId);
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}

			return strNoteType;
		}

		public string GetIdFromNoteType(string sessionId, string noteTypeDescription)
		{
			string strNoteType = string.Empty;

			try
			{
				// Passes a description and returns the controller's result cast to string, with
				// the same null and cast behaviour as GetNoteTypeFromID.
				strNoteType = (string)m_MTSController.GetIDFromNoteType(sessionId, noteTypeDescription);
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}

			return strNoteType;
		}

		public void UpdateNoteType(string sessionID, string noteTypeID, string noteDescription, DateTime lastModifiedDate)
		{
			try
			{
				// The ID, new description and lastModifiedDate are forwarded together, unchanged.
				m_MTSController.UpdateNoteType(sessionID, noteTypeID, noteDescription, lastModifiedDate);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}

		public void DeleteNoteType(string sessionID, string noteTypeID)
		{
			try
			{
				// Forwards the session and note type ID unchanged.
				m_MTSController.DeleteNoteType(sessionID, noteTypeID);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}

		public Ralbevel.Spp.PlatformManagerData.NoteType[] GetAllNoteTypes(string sessionID)
		{
			Ralbevel.Spp.PlatformManagerData.NoteType[] noteTypes;

			try
			{
				// Same conversion as GetStateChangeHistory, resolving NoteType by name.
				object arrrayObject = m_MTSController.GetAllNoteTypes(sessionID);

				Type entityType = Type.GetType("Ralbevel.Spp.PlatformManagerData.NoteType", true);
				noteTypes = (Ralbevel.Spp.PlatformManagerData.NoteType[])DataObjectHelper.GetDataObjectsFromArray(arrrayObject, entityType);
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}

			return noteTypes;
		}

		#endregion    //Note Type Methods

		#region Category Methods

		public Ralbevel.Spp.PlatformManagerData.RootSubCategory[] GetRootCategories(string sessionId)
		{
			Ralbevel.Spp.PlatformManagerData.RootSubCategory[] rootCategories = null;

			try
			{
				// Converts the controller's array into RootSubCategory objects, resolving the type
				// by name as GetStateChangeHistory does.
				object arrrayObject = m_MTSController.GetRootCategories(sessionId);

				Type entityType = Type.GetType("Ralbevel.Spp.PlatformManagerData.RootSubCategory", true);
				rootCategories = (Ralbevel.Spp.PlatformManagerData.RootSubCategory[])DataObjectHelper.GetDataObjectsFromArray(arrrayObject, entityType);
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}

			return rootCategories;
		}

		public Ralbevel.Spp.PlatformManagerData.RootSubCategory[] GetImmediateSubCategories(string sessionId, string parentCategoryId)
		{
			Ralbevel.Spp.PlatformManagerData.RootSubCategory[] rootCategories = null;

			try
			{
				// Returns the same RootSubCategory type as GetRootCategories, but for the children
				// of parentCategoryId.
				object arrrayObject = m_MTSController.GetImmediateSubCategories(sessionId, parentCategoryId);

				Type entityType = Type.GetType("Ralbevel.Spp.PlatformManagerData.RootSubCategory", true);
				rootCategories = (Ralbevel.Spp.PlatformManagerData.RootSubCategory[])DataObjectHelper.GetDataObjectsFromArray(arrrayObject, entityType);
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}

			return rootCategories;
		}

		#endregion    //Category Methods

		public Ralbevel.Spp.PlatformManagerData.ExpectedDuration GetExpectedDurationForActivities(string SessionID, Ralbevel.Spp.PlatformManagerData.ActivityRuntimeInfo[] Activities)
		{
			Ralbevel.Spp.PlatformManagerData.ExpectedDuration expectedDuration = new Ralbevel.Spp.PlatformManagerData.ExpectedDuration();
			// Uses the same 3 x N column layout as AllocateActivities. The packing runs before the
			// try block, so a NullReferenceException from a null element is never inside the COM
			// handler.
			object[,] activityIDs = null;
			if (Activities != null)
			{
				activityIDs = new object[3, Activities.Length];
				for (int count = 0; count < Activities.Length; count++ )
				{
					activityIDs[0, count] = Activities[count].JobId;
					activityIDs[1, count] = Activities[count].NodeId;
					activityIDs[2, count] = Activities[count].EmbeddedProcessCount;
				}
			}

			try
			{
				// Expects a 5-row result read from column 0: total seconds, days, hours, minutes
				// and seconds in rows 0 to 4. A result of another array shape fails the cast with
				// InvalidCastException.
				object[,] durationArray =  (object[,]) m_MTSController.GetExpectedDurationForActivities(SessionID,activityIDs);
				// A null result leaves the default values of the new ExpectedDuration, which is
				// still returned.
				if (durationArray != null)
				{
					expectedDuration.TotalDurationInSeconds = (int)durationArray[0,0];
					expectedDuration.Days = (int) durationArray[1,0];
					expectedDuration.Hours = (int) durationArray[2,0];
					expectedDuration.Minutes = (int) durationArray[3,0];
					expectedDuration.Seconds = (int) durationArray[4,0];
				}
				return expectedDuration;
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}

		#region Multi Tenancy External Methods

		#region Business Unit methods

		public Ralbevel.Spp.BusinessUnit[] GetBusinessUnits(string SessionID)
		{
			// Creates a DynamicsCRMManager per call and returns its result; exceptions are
			// rethrown unchanged rather than converted.
			Ralbevel.Spp.RuntimeManager.DynamicsCRMManager crmManager = new DynamicsCRMManager();
			Ralbevel.Spp.BusinessUnit[] businessUnits = null;

			try
			{
				businessUnits = crmManager.GetBusinessUnits(SessionID);
			}
			catch
			{
				throw;
			}
			finally
			{
				crmManager = null;
			}
			return businessUnits;
		}

		#endregion

		#region CRM  methods

		public Ralbevel.Spp.Integration.CRMEntities[] GetCRMEntitiesList(string SessionID,string BusinessUnit)
		{
			// Same per-call manager pattern as GetBusinessUnits, passing SessionID and
			// BusinessUnit through.
			Ralbevel.Spp.RuntimeManager.DynamicsCRMManager crmManager = new DynamicsCRMManager();
			Ralbevel.Spp.Integration.CRMEntities[] CRMEntitiesList = null;

			try
			{
				CRMEntitiesList = crmManager.GetCRMEntitiesList(SessionID,BusinessUnit);
			}
			catch
			{
				throw;
			}
			finally
			{
				crmManager = null;
			}
			return CRMEntitiesList;
		}
		

		public string GetCRMURL(string SessionID,string Entity, string InstanceID)
		{
			// Same per-call manager pattern, returning the manager's string for the given entity
			// and instance.
			Ralbevel.Spp.RuntimeManager.DynamicsCRMManager crmManager = new DynamicsCRMManager();
			string CRMURL = null;

			try
			{
				CRMURL = crmManager.GetCRMURL(SessionID,Entity,InstanceID);
			}
			catch
			{
				throw;
			}
			finally
			{
				crmManager = null;
			}
			return CRMURL;
		}


		#endregion

		#endregion

		#region External Business Rules Methods

		public Ralbevel.Spp.BusinessRuleOutput[] EvaluateRule(string RuleID, double Version, Ralbevel.Spp.BusinessRuleInput[] RuleInputs)
		{         
			// Calls EvaluateRule3 on a new SPPRuntimeManager with RuleID, Version and RuleInputs;
			// no session ID is involved, and exceptions pass through unchanged.
			Ralbevel.Spp.RuntimeManager.SPPRuntimeManager spp = new SPPRuntimeManager();
			Ralbevel.Spp.BusinessRuleOutput[] onlineRuleOut = null;

			try
			{
				onlineRuleOut = spp.EvaluateRule3(RuleID, Version, RuleInputs);
			}
			catch
			{
				throw;
			}
			finally
			{
				spp = null;
			}
			return onlineRuleOut;
		}

		#endregion

		#region Personal Workqueue Methods
		public Ralbevel.Spp.PlatformManagerData.WorkqueueOverview2 GetWorkqueueOverviewForResource3(string sessionId,
			string resourceId,
			bool getIndividualWorkLoad,
			bool getCombinedWorkLoad,
			bool getWorkqueueDefinitionWorkLoads,
			bool useStartDate,
			DateTime startDate,
			bool useEndDate,
			DateTime endDate,
			bool useCategory,
			string categoryId)
		{
			// Works like GetWorkqueueOverviewForResource2 but adds RAG red, amber and green
			// activity counts for both the individual and combined figures. That makes nineteen
			// out-parameters, which fill a WorkqueueOverview2.
			Ralbevel.Spp.PlatformManagerData.WorkqueueOverview2 workqueueOverview2;
			object objIndividualWorkLoadTotalSeconds = null;
			object objIndividualDays = null;
			object objIndividualHrs = null;
			object objIndividualMins = null;
			object objIndividualSecs = null;
			object objIndividualApplicationCount = null;
			object objIndividualRAGRedActivityCount = null;
			object objIndividualRAGAmberActivityCount = null;
			object objIndividualRAGGreenActivityCount = null;
			object objCombinedWorkLoadTotalSeconds = null;
			object objCombinedDays = null;
			object objCombinedHrs = null;
			object objCombinedMins = null;
			object objCombinedSecs = null;
			object objCombinedApplicationCount = null;
			object objCombinedRAGRedActivityCount = null;
			object objCombinedRAGAmberActivityCount = null;
			object objCombinedRAGGreenActivityCount = null;
			object objWorkqueueDefinitionWorkLoads = null;

			try
			{
				// The ref order differs from the declaration order: six individual values, six
				// combined values, three individual RAG counts, three combined RAG counts, then
				// the definition workloads. A mismatch would silently swap figures rather than
				// fail.
				m_MTSController.GetWorkqueueOverviewForResource3(sessionId,
					resourceId,
					getIndividualWorkLoad,
					getCombinedWorkLoad,
					getWorkqueueDefinitionWorkLoads,
					useStartDate,
					startDate,
					useEndDate,
					endDate,
					useCategory,
					categoryId,
					ref objIndividualWorkLoadTotalSeconds,
					ref objIndividualDays,
					ref objIndividualHrs,
					ref objIndividualMins,
					ref objIndividualSecs,
					ref objIndividualApplicationCount,
					ref objCombinedWorkLoadTotalSeconds,
					ref objCombinedDays,
					ref objCombinedHrs,
					ref objCombinedMins,
					ref objCombinedSecs,
					ref objCombinedApplicationCount,
					ref objIndividualRAGRedActivityCount,
					ref objIndividualRAGAmberActivityCount,
					ref objIndividualRAGGreenActivityCount,
					ref objCombinedRAGRedActivityCount,
					ref objCombinedRAGAmberActivityCount,
					ref objCombinedRAGGreenActivityCount,
					ref objWorkqueueDefinitionWorkLoads);

				workqueueOverview2 = new Ralbevel.Spp.PlatformManagerData.WorkqueueOverview2();

				// Every out-value must be a boxed int, as in the other overview methods.
				workqueueOverview2.IndividualWorkLoadTotalSeconds = (int)objIndividualWorkLoadTotalSeconds;
				workqueueOverview2.IndividualWorkLoad.Days		 = (int)objIndividualDays;
				workqueueOverview2.IndividualWorkLoad.Hours		 = (int)objIndividualHrs;
				workqueueOverview2.IndividualWorkLoad.Minutes	 = (int)objIndividualMins;
				workqueueOverview2.IndividualWorkLoad.Seconds	 = (int)objIndividualSecs;
				workqueueOverview2.IndividualActivityCount		 = (int)objIndividualApplicationCount;
				workqueueOverview2.RAGRedIndividualActivityCount = (int)objIndividualRAGRedActivityCount;
				workqueueOverview2.RAGAmberIndividualActivityCount = (int)objIndividualRAGAmberActivityCount;
				workqueueOverview2.RAGGreenIndividualActivityCount = (int)objIndividualRAGGreenActivityCount;
				
				workqueueOverview2.CombinedWorkLoadTotalSeconds   = (int)objCombinedWorkLoadTotalSeconds;
				workqueueOverview2.CombinedWorkLoad.Days          = (int)objCombinedDays;
				workqueueOverview2.CombinedWorkLoad.Hours         = (int)objCombinedHrs;
				workqueueOverview2.CombinedWorkLoad.Minutes       = (int)objCombinedMins;
				workqueueOverview2.CombinedWorkLoad.Seconds       = (int)objCombinedSecs;
				workqueueOverview2.CombinedActivityCount          = (int)objCombinedApplicationCount;
				workqueueOverview2.RAGRedCombinedActivityCount		= (int) objCombinedRAGRedActivityCount;
				workqueueOverview2.RAGAmberCombinedActivityCount	= (int) objCombinedRAGAmberActivityCount;
				workqueueOverview2.RAGGreenCombinedActivityCount	= (int) objCombinedRAGGreenActivityCount;

				// Uses WorkqueueOverviewData2, not WorkqueueOverviewData, for the per-definition
				// breakdown.
				workqueueOverview2.WorkqueueDefinitionWorkLoads = (Ralbevel.Spp.PlatformManagerData.WorkqueueOverviewData2[])DataObjectHelper.GetDataObjectsFromArray(
					objWorkqueueDefinitionWorkLoads,
					typeof(Ralbevel.Spp.PlatformManagerData.WorkqueueOverviewData2));

				return workqueueOverview2;
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}

        public Ralbevel.Spp.PlatformManagerData.NextActivity TakeNextActivity(
			string SessionID, 
			Ralbevel.Spp.PlatformManagerData.ActivityFilterCriteria ActivityFilterCriteria)
		{
			// Passes CombinedWorkqueue true, so the combined queue is searched under the filter
			// and the first activity that can be taken is claimed.
			Ralbevel.Spp.PlatformManagerData.NextActivity nextActivity = InternalTakeNextActivity(SessionID, true, ActivityFilterCriteria);
			return nextActivity;
		}


        public Ralbevel.Spp.PlatformManagerData.NextActivity TakeNextPersonalActivity(
			string SessionID, 
			Ralbevel.Spp.PlatformManagerData.ActivityFilterCriteria ActivityFilterCriteria)
		{
			// Same as TakeNextActivity but with CombinedWorkqueue false.
			Ralbevel.Spp.PlatformManagerData.NextActivity nextActivity = InternalTakeNextActivity(SessionID, false, ActivityFilterCriteria);
			return nextActivity;
		}

        public Ralbevel.Spp.PlatformManagerData.NextActivity TakeNextActivity2(string SessionID)
		{
			// Uses InternalTakeNextActivity2 with the flag fixed to true; TakeNextActivity3 lets
			// the caller choose it.
			Ralbevel.Spp.PlatformManagerData.NextActivity nextActivity = InternalTakeNextActivity2(SessionID, true);
			return nextActivity;
		}

        public Ralbevel.Spp.PlatformManagerData.NextActivity TakeNextActivity3(
			string SessionID, 
			bool CombinedWorkqueue)
		{
			Ralbevel.Spp.PlatformManagerData.NextActivity nextActivity = InternalTakeNextActivity2(SessionID, CombinedWorkqueue);
			return nextActivity;
		}

		public void CreateAdhocActivity(string SessionId, 
			string JobId,
			string Name,	
			string HelpText,
			DateTime DueDate,
			short Priority,	
			string AssociatedFile,
			string[] UsableResources)
		{
			try
			{
				// A null UsableResources is sent as null; otherwise DataObjectHelper converts it
				// to object[] before forwarding.
				object[] usableResources = null;
				if (UsableResources != null)
				{
					usableResources = DataObjectHelper.StringArrayToObjArray(UsableResources);
				}
				m_MTSController.CreateAdhocActivity(SessionId, JobId, Name, HelpText, DueDate,Priority,AssociatedFile, usableResources);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}



		public void CreateAdhocActivity2(string SessionId, 
			string JobId,
			string Name,	
			string HelpText,
			DateTime DueDate,
			short Priority,	
			string AssociatedFile,
			string UsableResourceID)
		{
			try
			{
				// Wraps the single ID in a one-element array and delegates to CreateAdhocActivity,
				// so a null ID is sent as an array holding null rather than as null.
				string[] usableResources;
				usableResources = new string[1];
				usableResources[0] = UsableResourceID;
				CreateAdhocActivity(SessionId, JobId,Name,HelpText,DueDate,Priority,AssociatedFile,usableResources);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}


		public void CreateAlertActivity(string SessionId, 
			string JobId,
			string Name,	
			string HelpText,
			DateTime DueDate,
			short Priority,	
			string AssociatedFile,
			string[] UsableResources)
		{
			try
			{
				// Same argument handling as CreateAdhocActivity, forwarded to the controller's
				// CreateAlertActivity.
				object[] usableResources = null;
				if (UsableResources != null)
				{
					usableResources = DataObjectHelper.StringArrayToObjArray(UsableResources);
				}
				m_MTSController.CreateAlertActivity(SessionId, JobId, Name, HelpText, DueDate,Priority,AssociatedFile, usableResources);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}


		public void CreateAlertActivity2(string SessionId, 
			string JobId,
			string Name,	
			string HelpText,
			DateTime DueDate,
			short Priority,	
			string AssociatedFile,
			string UsableResourceID)
		{
			string[] usableResources;
			try
			{
				// Single-resource form that delegates to CreateAlertActivity in the same way
				// CreateAdhocActivity2 does.
				usableResources = new string[1];
				usableResources[0] = UsableResourceID;
				CreateAlertActivity(SessionId, JobId, Name, HelpText, DueDate, Priority, AssociatedFile, usableResources);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}
		}

	    public void ReevaluateSkin(string SessionId, string JobId, bool UpdateVariableValues, bool UpdateLiveActivities)
		{
			try
			{
				// Forwards both flags unchanged with the job and session.
				m_MTSController.ReevaluateSkin(SessionId, JobId, UpdateVariableValues, UpdateLiveActivities);
			}
			catch(System.Runtime.InteropServices.COMException ex)
			{
				SPPException SPPEx;

				SPPEx = ExceptionHelper.CreateSPPException((System.Runtime.InteropServices.COMException)ex);
				throw SPPEx;
			}

		}

		private Ralbevel.Spp.PlatformManagerData.NextActivity InternalTakeNextActivity(
			string SessionID,
			bool CombinedWorkqueue,
			Ralbevel.Spp.PlatformManagerData.ActivityFilterCriteria ActivityFilterCriteria)
		{
			// Gets candidate activities from GetExtendedWorkQueue7 and tries TakePendingActivity
			// on each in turn. Any exception from an attempt is swallowed and the next candidate
			// is tried. If there are no candidates, the NextActivity is returned without
			// FoundActivity being set here.
			Ralbevel.Spp.PlatformManagerData.NextActivity nextActivity = new Ralbevel.Spp.PlatformManagerData.NextActivity();
			Ralbevel.Spp.PlatformManagerData.PendingActivity pendingActivity = null;

			// ActivityFilterCriteria is read directly, so it must not be null. Fixed values false,
			// an empty string and 0 fill their positions, and the CombinedWorkqueue flag is
			// forwarded.
			Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue6 workQueue = GetExtendedWorkQueue7(SessionID,
				ActivityFilterCriteria.NumberOfActivities,
				ActivityFilterCriteria.UseStartDueDate,
				ActivityFilterCriteria.StartDueDate,
				ActivityFilterCriteria.UseStartPendingTime,
				ActivityFilterCriteria.StartPendingTime,
				ActivityFilterCriteria.ActivityTypeFilter,
				ActivityFilterCriteria.WrkQueueDefnName,
				ActivityFilterCriteria.FieldFilter,
				false,
				ActivityFilterCriteria.UsePriority,
				ActivityFilterCriteria.PrioritiesToRetrieve,
				ActivityFilterCriteria.ActivityName,
				"",
				CombinedWorkqueue,
				ActivityFilterCriteria.UseJobRAGStatus,
				ActivityFilterCriteria.JobRAGStatus,
				ActivityFilterCriteria.UseJobState,
				ActivityFilterCriteria.JobState,
				0,
				ActivityFilterCriteria.UseActivityRAGStatus,
				ActivityFilterCriteria.ActivityRAGStatus);

			// workQueue itself is used without a null check; a null activity list simply yields no
			// activity.
			if (workQueue.workqActivity5 != null)
			{
				foreach (Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity5 workqActivity in workQueue.workqActivity5)
				{
					try
					{
						// FoundActivity is set only after this call returns; if it throws, control
						// goes to the empty catch and the loop moves on.
						pendingActivity = TakePendingActivity(SessionID, workqActivity.JobId, workqActivity.EmbeddedProcessCount, workqActivity.NodeId);
						nextActivity.FoundActivity = true;

						Ralbevel.Spp.PlatformManagerData.ActivitySummaryInfo summaryInfo = new Ralbevel.Spp.PlatformManagerData.ActivitySummaryInfo();
						summaryInfo.JobId = workqActivity.JobId;
						summaryInfo.EmbeddedProcessCount = workqActivity.EmbeddedProcessCount;
						summaryInfo.NodeId = workqActivity.NodeId;
						summaryInfo.AssocFile = pendingActivity.AssocFile;
						nextActivity.Activity = summaryInfo;
						// Stops after the first claimed activity, so at most one is taken per
						// call.
						break;
					}
					catch
					{
					}
				}
			}

			return nextActivity;
		}
		#endregion
	}
}
