using System.Text;
using System;
using System.Collections.Generic;
using Ralbevel.Spp.RuntimeManager;
using System.Collections;
using Ralbevel.Common;

namespace Ralbevel.Spp
{
	using System;
	using AwMtsControllerLib;

    /// <summary>
    /// This is the SPP Admin manager. Administration functions are located here.
    /// This class implements IDisposable
    /// </summary>
	public class Admin: IDisposable
{
    //Constants
        private const int REASSIGN_ACTIVITIES_ERROR_CODE = 100;
        private const string REASSIGN_ACTIVITIES_ERROR_TEXT = "One or more Re-Assignments have failed.";

        /// <summary>
        /// Display text for each LogonProtocol member, returned by GetLogonProtocolDesc. A change
        /// here changes what LoggedOnUserInfo3.LogonProtocolDescription shows.
        /// </summary>
        private const string LOGONPROTOCOL_PUSH = "Push";
        private const string LOGONPROTOCOL_PULL = "Pull";
        private const string LOGONPROTOCOL_PUSHPULL = "Push Pull";
        private const string LOGONPROTOCOL_ADMIN = "Admin";
        private const string LOGONPROTOCOL_MIS = "MIS";
        private const string LOGONPROTOCOL_BUILDER = "Builder";
        private const string LOGONPROTOCOL_INTERNET = "Internet";
        private const string LOGONPROTOCOL_UNKNOWN = "Unknown";

        /// <summary>
    /// Enum representing LogonProtocol. The LogonProtocol can be one of the following
    /// </summary>
    internal enum LogonProtocol: int
    {
        Push = 0,
        Pull = 1,
        PushPull = 2,
        Admin = 3,
        MIS = 4,
        Builder = 5,
        /// <summary>
        /// The value jumps from 5 to 7, so 6 has no member; GetLogonProtocolDesc reports 6 as
        /// "Unknown".
        /// </summary>
        Internet = 7
    }
    private AWAdminClass m_AwAdmin;

    /// <summary>
    /// Constructor for the Admin class
    /// </summary>
    public Admin()
    {
        // Creating the COM object can fail if the component is not registered or cannot start.
        // That COMException is rethrown as an SPPException, so callers handle a single exception
        // type.
        try
        {
            // This instance owns the COM object; Dispose releases it, and every method below fails
            // once it has been released.
            m_AwAdmin = new AWAdminClass();
        }
        catch(System.Runtime.InteropServices.COMException e)
        {	
            // Each method converts COMException into SPPException through the same helper, so
            // callers never see the raw interop exception. Other exception types pass through
            // unchanged.
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }
    }

    /// <summary>
    /// Retrieves the logon details for the specified session.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <returns>The active sessions</returns>
    public Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo[] GetLoggedOnUsers(string SessionId)
    {
        object objParam = null;
        Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo[] result = null;

        try
        {
            objParam = m_AwAdmin.GetLoggedOnUsers(SessionId);

            // Passing true makes GetType throw TypeLoadException if the name does not resolve.
            // That exception is not a COMException, so it is not converted to an SPPException.
            Type typ = Type.GetType("Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo", true);

            result = ((Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo[])DataObjectHelper.GetDataObjectsFromArray(objParam, typ));
        }
        catch (System.Runtime.InteropServices.COMException e)
        {	
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }


        return result;
    }

    /// <summary>
    /// Retrieves the logon details for the specified session.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <returns>The active sessions</returns>
    public Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo2[] GetLoggedOnUsers2(string SessionId)
    {
        object objParam = null;
        Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo2[] result = null;

        try
        {
            objParam = m_AwAdmin.GetLoggedOnUsers2(SessionId);

            Type typ = Type.GetType("Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo2", true);

            result = ((Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo2[])DataObjectHelper.GetDataObjectsFromArray(objParam, typ));
        }
        catch (System.Runtime.InteropServices.COMException e)
        {	
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }


        return result;
    }

    /// <summary>
    /// Retrieves the logon details for the specified session.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <returns>The active sessions</returns>
    public Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo3[] GetLoggedOnUsers3(string SessionId)
    {
        // Builds LoggedOnUserInfo3 from the same COM call as GetLoggedOnUsers2, then adds a
        // readable protocol description that the COM data does not carry.
        object objParam = null;
        Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo2[] logonUsers2 = null;
        Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo3[] result = null;

        try
        {
            objParam = m_AwAdmin.GetLoggedOnUsers2(SessionId);

            Type typ = Type.GetType("Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo2", true);

            logonUsers2 = ((Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo2[])DataObjectHelper.GetDataObjectsFromArray(objParam, typ));

            // If the conversion yields null, the method returns null, not an empty array.
            if (logonUsers2 != null)
            {
                // The output array has the same length and order as the source, and i keeps the
                // two indexes in step.
                result = new Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo3[logonUsers2.Length];

                int i = 0;

                foreach (Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo2 logonUser in logonUsers2)
                {
                    result[i] = new Ralbevel.Spp.PlatformManagerData.LoggedOnUserInfo3();
                    result[i].UserId = logonUser.UserId;
                    result[i].ResourceName = logonUser.ResourceName;
                    result[i].ValidLastActiveDate = logonUser.ValidLastActiveDate;
                    result[i].LastActiveDate = logonUser.LastActiveDate;
                    result[i].LogonProtocol = logonUser.LogonProtocol;
                    result[i].SessionId = logonUser.SessionId;
                    // Derived field: the description is computed on the managed side from
                    // LogonProtocol, for example protocol 3 becomes "Admin".
                    result[i].LogonProtocolDescription = GetLogonProtocolDesc(logonUser.LogonProtocol);

                    i++;
                }
            }
        }
        catch (System.Runtime.InteropServices.COMException e)
        {	
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }


        return result;
    }

    /// <summary>
    /// Maps the numeric protocol to a display string. Any value with no enum member falls to
    /// "Unknown", including 6, which the enum skips, and any negative value.
    /// </summary>
    private string GetLogonProtocolDesc(Int16 protocolID)
    {
        string retVal = string.Empty;

        switch (protocolID)
        {
            // The enum is cast to Int16 so it can be compared with the Int16 protocol id that the
            // COM component returns.
            case (Int16)LogonProtocol.Push:
                retVal = LOGONPROTOCOL_PUSH;
                break;
            case (Int16)LogonProtocol.Pull:
                retVal = LOGONPROTOCOL_PULL;
                break;
            case (Int16)LogonProtocol.PushPull:
                retVal = LOGONPROTOCOL_PUSHPULL;
                break;
            case (Int16)LogonProtocol.Admin:
                retVal = LOGONPROTOCOL_ADMIN;
                break;
            case (Int16)LogonProtocol.MIS:
                retVal = LOGONPROTOCOL_MIS;
                break;
            case (Int16)LogonProtocol.Builder:
                retVal = LOGONPROTOCOL_BUILDER;
                break;
            case (Int16)LogonProtocol.Internet:
                retVal = LOGONPROTOCOL_INTERNET;
                break;
            default:
                retVal = LOGONPROTOCOL_UNKNOWN;
                break;
        }

        return retVal;
    }
    

    /// <summary>
    /// Allows the removal of all completed jobs (including any Error or Abort jobs) within the defined date range
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="FromDate">The start date</param>
    /// <param name="ToDate">The end date</param>
    public void RemoveCompletedJobs(string SessionId, System.DateTime FromDate, System.DateTime ToDate)
	{
		try
		{
			// The component interprets the date range. All completed, error and aborted jobs
			// within it are removed permanently.
			m_AwAdmin.RemoveCompletedJobs(SessionId, FromDate, ToDate);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}
    }

    /// <summary>
    /// Removes all completed jobs (including any Error or Abort jobs).
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    public void RemoveAllCompletedJobs(string SessionId)
	{
        try
		{
            // Removes every finished job regardless of date; there is no filter to limit the
            // scope.
            m_AwAdmin.RemoveAllCompletedJobs(SessionId);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}

    } 

    /// <summary>
    /// Purges jobs based on a variety of parameters
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="UseFromDate">Filter Live Jobs on a Start Date Range</param>
    /// <param name="FromDate">The Start date for the Range</param>
    /// <param name="UseToDate">Filter Live Jobs on a Start Date Range</param>
    /// <param name="ToDate">The To date for the Range</param>
    /// <param name="PurgeLiveData">True, will remove live data including Activities. False won't</param>
    /// <param name="PurgeFinishedData">True, will remove Finished data (Status of Completed, Error or Aborted. False won't</param>
    public void PurgeJobs(string SessionId, bool UseFromDate, System.DateTime FromDate, bool UseToDate,
        System.DateTime ToDate, bool PurgeLiveData, bool PurgeFinishedData)
    {
        try
        {
            //Call common SPP Runtime Manager
            Ralbevel.Spp.RuntimeManager.SPPRuntimeManager runtimeMan = 
                new Ralbevel.Spp.RuntimeManager.SPPRuntimeManager();
            // Purging goes through a new SPPRuntimeManager for each call rather than through the
            // COM admin object held by this class. Only COMException from it is converted to an
            // SPPException.
            runtimeMan.PurgeJobs(SessionId, UseFromDate, FromDate, UseToDate, 
                ToDate, PurgeLiveData, PurgeFinishedData);
        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }
    }

    /// <summary>
    /// Removes audit log entries of the given audit type within the date range.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="AuditType">Audit entry to remove</param>
    /// <param name="DateFrom">The start date</param>
    /// <param name="DateTo">The end date</param>
    public void RemoveAuditLogEntries(string SessionId, short AuditType, System.DateTime DateFrom, System.DateTime DateTo)
	{
		try
		{
			// Only entries of the given audit type within the dates are removed.
			m_AwAdmin.RemoveAuditLogEntries(SessionId, AuditType, DateFrom, DateTo);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}
    }

    /// <summary>
    /// Removes all audit log entries.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    public void RemoveAllAuditLogEntries(string SessionId)
	{
		try
		{
			// Removes every audit entry of every type.
			m_AwAdmin.RemoveAllAuditLogEntries(SessionId);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}
    }

    /// <summary>
    /// Re-assigns all Live activities from one resource to another. Pending, Queued and Taken activities will
    /// be re-assigned. Activities in a completed state will be unchanged.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="OriginalResourceId">The original resource.</param>
    /// <param name="NewResourceId">The new resource.</param>
    public void ReAssignLiveActivitiesForResourceToResource(string SessionId, string OriginalResourceId, string NewResourceId)
	{
		try
		{
			// Moves all live activities of the original resource in one COM call. Completed
			// activities are left as they are.
			m_AwAdmin.ReAssignLiveActivitiesForResourceToResource(SessionId, OriginalResourceId, NewResourceId);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw(sppEx);
		}
    }

    /// <summary>
    /// Re-assigns a live activity from one resource to another.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="OriginalResourceId">The original resource identifier.</param>
    /// <param name="NewResourceId">The new resource identifier.</param>
    /// <param name="JobId"></param>
    /// <param name="EmbeddedProcessCount"></param>
    /// <param name="NodeId"></param>
    public void ReAssignActivityToResource(string SessionId, string OriginalResourceId, string NewResourceId, string JobId, Int16 EmbeddedProcessCount, Int16 NodeId)
	{
		try
		{
			// A single activity is identified by job id, embedded process count and node id
			// together.
			m_AwAdmin.ReAssignActivityToResource(SessionId, OriginalResourceId, NewResourceId, JobId, EmbeddedProcessCount, NodeId);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}
    }

    /// <summary>
    /// Gets a work queue for a specified resource.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="ResourceId">The resource identifier.</param>
    /// <param name="NumberOfActivitiesRq">The number of activities to return</param>
    /// <param name="UseStartDueDate">Determines whether the date used is the start due date</param>
    /// <param name="StartDueDate">The start due date.</param>
    /// <param name="ActivityTypeFilter">The activity type filter.</param>
    /// <returns></returns>
    public WorkQueue GetWorkQueueForResource(string SessionId, string ResourceId, int NumberOfActivitiesRq, bool UseStartDueDate, 
        System.DateTime StartDueDate, Int16 ActivityTypeFilter)
	{
        object objWQAct = null;
        object dtLastDueDate = null;
        WorkQueue wqWorkQueue = null;

        try
		{
            // The last due date and the activities come back through out parameters, and the last
            // due date is unboxed below.
            m_AwAdmin.GetWorkQueueForResource(SessionId, ResourceId, NumberOfActivitiesRq, UseStartDueDate,
                StartDueDate, ActivityTypeFilter, out dtLastDueDate, out objWQAct);

            // The queue object is created only after the COM call succeeds, so a failed call never
            // returns a partly filled queue.
            wqWorkQueue = new WorkQueue();
            Type typ = (new WorkQActivity()).GetType();

            wqWorkQueue.workqActivity = ((WorkQActivity[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));
            // Unboxing requires a DateTime. A null last due date throws NullReferenceException,
            // which is not wrapped as an SPPException.
            wqWorkQueue.LastDueDate = (System.DateTime)dtLastDueDate;

        }
		catch(System.Runtime.InteropServices.COMException e)
		{	
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}

        return wqWorkQueue;
    }

    /// <summary>
    /// Resets all taken activities for the specified resource. These activities will be put back in the queue with a status of pending.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="ResourceId">The resource identifier.</param>
    public void ResetAllTakenActivitiesForResourceToPending(string SessionId, string ResourceId)
	{
        try
		{
			// Taken activities go back to the queue as pending; the component does the whole
			// change in one call.
			m_AwAdmin.ResetAllTakenActivitiesForResourceToPending(SessionId, ResourceId);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}
    } 

    /// <summary>
    /// Delegates all Activities from one Resource to another
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="DelegatorResourceId">The delegator resource identifier.</param>
    /// <param name="DelegateeResourceId">The Delegatee resource identifier.</param>
    /// <param name="Overwrite">If true will overwrite any existing delegation</param>
    /// <param name="UseEndDate">If set to true then the Date parameter will be used when delegating</param>
    /// <param name="EndDate">The end date.Only used if UseEndDate is set to true</param>
    public void DelegateFromTo(string SessionId, string DelegatorResourceId, string DelegateeResourceId, bool Overwrite, bool UseEndDate,  System.DateTime EndDate)
	{
        try
		{
			// UseEndDate decides whether EndDate is applied; the date is sent either way.
			m_AwAdmin.DelegateFromTo(SessionId, DelegatorResourceId, DelegateeResourceId, Overwrite,UseEndDate, EndDate);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{	
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}
    }

    /// <summary>
    /// Delegates all Activities from one Resource to another using NT Names
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="DelegatorNTName">The delegator NT name.</param>
    /// <param name="DelegateeNTName">The delegatee NT name.</param>
    /// <param name="Overwrite">If true will overwrite any existing delegation</param>
    /// <param name="UseEndDate">If true then the DateTime parameter will be used when delegating</param>
    /// <param name="EndDate">The end date.Only used if UseEndDate is set to true</param>
    public void DelegateFromToUsingNTName(string SessionId, string DelegatorNTName, string DelegateeNTName, bool Overwrite, bool UseEndDate, System.DateTime EndDate)
	{
        try
		{
			m_AwAdmin.DelegateFromToUsingNTName(SessionId, DelegatorNTName, DelegateeNTName, Overwrite, UseEndDate, EndDate);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{	
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}
    }

    /// <summary>
    /// Retrieves the delegation information for the specified resource
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="DelegatorResourceId">The Resource identifier.</param>
    /// <returns>Delegation Information - <see cref="DelegationInfo"> DelegationInfo</see></returns>
    public Ralbevel.Spp.PlatformManagerData.DelegationInfo RetrieveDelegationInfo(string SessionId, string DelegatorResourceId)
	{
        Ralbevel.Spp.PlatformManagerData.DelegationInfo delInfo = null;

        object oDelegatee;
        object oUseEndDate;
        object oEndDate;
        object oCreatedBy;
        object oCreationTime;
        object oLastModifiedBy;
        object oLastModifiedDateTime;

        try
		{
            // All seven values come back as untyped out objects, and each is cast to its expected
            // type below. A null or mistyped value throws InvalidCastException or
            // NullReferenceException, which is not wrapped as an SPPException.
            m_AwAdmin.RetrieveDelegationInfo(SessionId, DelegatorResourceId, out oDelegatee, out oUseEndDate, out oEndDate,out oCreatedBy, out oCreationTime, out oLastModifiedBy, out oLastModifiedDateTime);

            delInfo = new Ralbevel.Spp.PlatformManagerData.DelegationInfo();
            delInfo.Delegatee = (string)oDelegatee;
            // Unboxing to bool requires the component to return a boolean; a numeric flag would
            // throw here.
            delInfo.UseEndDate = (bool)oUseEndDate;

            // EndDate is read only when UseEndDate is true. Otherwise it keeps its default value,
            // and whatever the component returned in oEndDate is ignored.
            if (delInfo.UseEndDate)
            {
                delInfo.EndDate = (DateTime)oEndDate;
            }

            delInfo.CreatedBy = (string)oCreatedBy;
            delInfo.CreationTime = (DateTime)oCreationTime;
            delInfo.LastModifiedBy = (string)oLastModifiedBy;
            delInfo.LastModifiedDate = (DateTime)oLastModifiedDateTime;
        }
        catch(System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return delInfo;
    }

    /// <summary>
    /// Retrieves all delegations.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <returns></returns>
    public Ralbevel.Spp.PlatformManagerData.DelegationDetails[] RetrieveAllDelegations(string SessionId)
    {
        Ralbevel.Spp.PlatformManagerData.DelegationDetails[] delDetails = null;

        try
        {
            object objParam = null;

            objParam = m_AwAdmin.RetrieveAllDelegations(SessionId);

            // A null result from the component gives a null return instead of an empty array, so
            // callers must check for null.
            if (objParam != null)
            {
                Type typ = Type.GetType("Ralbevel.Spp.PlatformManagerData.DelegationDetails", true);
                
                delDetails = (Ralbevel.Spp.PlatformManagerData.DelegationDetails[])DataObjectHelper.GetDataObjectsFromArray(objParam, typ);
            }
            else
            {
                // This writes only to the console, so in a service or web host the message may go
                // nowhere. The method still returns null.
                Console.WriteLine("DelegationDetails value is null");
            }

        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return delDetails;
    }
    
    /// <summary>
    /// Modifies an existing delegation.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="LastModifiedDateTime">Last Modified DateTime of delegation.Used to check against being out of date</param>
    /// <param name="IgnoreLocking">If true will ignore locking</param>
    /// <param name="DelegatorResourceId">The delegator resource identifier.</param>
    /// <param name="DelegateeResourceId">The delegatee resource identifier.</param>
    /// <param name="UseEndDate">if set to true [use end date].</param>
    /// <param name="EndDate">The end date.</param>
    public void ModifyDelegation(string SessionId, System.DateTime LastModifiedDateTime, bool IgnoreLocking, string DelegatorResourceId, string DelegateeResourceId, bool UseEndDate, System.DateTime EndDate)
	{
        try
		{
			// LastModifiedDateTime is passed for the component's out-of-date check, and
			// IgnoreLocking set to true bypasses that check.
			m_AwAdmin.ModifyDelegation(SessionId, LastModifiedDateTime, IgnoreLocking, DelegatorResourceId, DelegateeResourceId, UseEndDate, EndDate);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}
    }
    
    /// <summary>
    /// Modifies an existing delegation.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="LastModifiedDateTime">Last Modified DateTime of delegation.Used to check against being out of date</param>
    /// <param name="IgnoreLocking">If true will ignore locking</param>
    /// <param name="DelegatorNTName">Delegator NT Name</param>
    /// <param name="DelegateeNTName">Delegatee NT Name</param>
    /// <param name="UseEndDate">if set to true [use end date].</param>
    /// <param name="EndDate">The end date.</param>
    public void ModifyDelegationUsingNTName(string SessionId, System.DateTime LastModifiedDateTime, bool IgnoreLocking, string DelegatorNTName, string DelegateeNTName, bool UseEndDate, System.DateTime EndDate)
	{
        try
		{
			// Same out-of-date check as ModifyDelegation, but the delegator and delegatee are
			// identified by NT names.
			m_AwAdmin.ModifyDelegationUsingNTName(SessionId, LastModifiedDateTime, IgnoreLocking, DelegatorNTName, DelegateeNTName, UseEndDate, EndDate);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}
	}

    /// <summary>
    /// Removes all Delegations from the Resource identified by its NT Name.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="DelegatorNTName">the delegator NT Name</param>
    public void UnDelegateUsingNTName(string SessionId, string DelegatorNTName)
	{
        try
		{
			m_AwAdmin.UnDelegateUsingNTName(SessionId, DelegatorNTName);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}
	}

    /// <summary>
    /// Whether a resource has any delegators.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="DelegateeResourceId">The delegatee resource identifier.</param>
    /// <returns>True or False</returns>
    public bool DoesResourceHaveDelegators(string SessionId, string DelegateeResourceId)
    {
        bool hasDelegators = false;

        try
        {
            // The return value is unboxed directly to bool, so a null result throws
            // NullReferenceException rather than reading as false.
            hasDelegators = (bool)m_AwAdmin.DoesResourceHaveDelegators(SessionId, DelegateeResourceId);
        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return hasDelegators;
    }
    
    /// <summary>
    /// Removes all Delegations from the Resource.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="DelegatorResourceId">The delegator resource identifier.</param>
    public void UnDelegate(string SessionId,string DelegatorResourceId)
	{
        try
		{
			m_AwAdmin.UnDelegate(SessionId, DelegatorResourceId);
		}
		catch(System.Runtime.InteropServices.COMException e)
		{
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
		}
	}

    /// <summary>
    /// Whether a Resource has any delegatee
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="Delegator">The delegator.</param>
    /// <returns>True or False</returns>
    public bool DoesResourceHaveADelegatee(string SessionId, string Delegator)
    {
        bool hasDelegatee = false;

        try
        {
            // Same unboxing rule as DoesResourceHaveDelegators: the component must return a boxed
            // boolean.
            hasDelegatee = (bool)m_AwAdmin.DoesResourceHaveADelegatee(SessionId, Delegator);
        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return hasDelegatee;
    }


    /// <summary>
    /// Retrieves all activities that are taken and in a processing state.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <returns>Array of WorkQActivities<see cref="WorkQActivities">WorkQActivity</see></returns>
    public Ralbevel.Spp.WorkQActivity[] RetrieveAllTakenActivities(string SessionId)
    {
        object objWQAct = null;
        WorkQActivity[] wqWorkQueue = null;

        try
        {
            objWQAct = m_AwAdmin.RetrieveAllTakenActivities(SessionId);

            Type typ = (new WorkQActivity()).GetType();

            wqWorkQueue = ((WorkQActivity[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));

        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return wqWorkQueue;
    }

    /// <summary>
    /// Gets the process work statuses.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <returns>Array of ProcessWorkInfo</returns>
    public Ralbevel.Spp.PlatformManagerData.ProcessWorkInfo[] GetProcessWorkStatuses(string SessionId)
    {
        object objPWInfo = null;
        Ralbevel.Spp.PlatformManagerData.ProcessWorkInfo[] pwInfo = null;

        try
        {
            objPWInfo = m_AwAdmin.GetProcessWorkStatuses(SessionId);

            Type typ = (new Ralbevel.Spp.PlatformManagerData.ProcessWorkInfo()).GetType();

            pwInfo = ((Ralbevel.Spp.PlatformManagerData.ProcessWorkInfo[])DataObjectHelper.GetDataObjectsFromArray(objPWInfo, typ));

        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return pwInfo;
    }

    /// <summary>
    /// Retrieves audit entries of types.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <returns></returns>
    public Ralbevel.Spp.PlatformManagerData.AuditTypeInfo[] RetrieveAuditEntryTypes(string SessionId)
    {
        object objAuditInfo = null;
        Ralbevel.Spp.PlatformManagerData.AuditTypeInfo[] auditTypeInfo = null;

        try
        {
            objAuditInfo = m_AwAdmin.RetrieveAuditEntryTypes(SessionId);

            Type typ = (new Ralbevel.Spp.PlatformManagerData.AuditTypeInfo()).GetType();

            auditTypeInfo = ((Ralbevel.Spp.PlatformManagerData.AuditTypeInfo[])DataObjectHelper.GetDataObjectsFromArray(objAuditInfo, typ));

        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return auditTypeInfo;
    }

    /// <summary>
    /// Retrieves the audit entries.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="AuditTypes">An Array of audit types to include</param>
    /// <param name="DateFrom">The date from.</param>
    /// <param name="DateTo">The date to.</param>
    /// <returns>Array of Audit Entry details<see cref="AuditEntryDetails">AuditEntryDetails</see></returns>
    public Ralbevel.Spp.PlatformManagerData.AuditEntryDetails[] RetrieveAuditEntries(string SessionId, Int32[] AuditTypes,
        DateTime DateFrom, DateTime DateTo)
    {
        object objAuditInfo = null;
        object[] audTypes = null;

        Ralbevel.Spp.PlatformManagerData.AuditEntryDetails[] auditEntryDetails = null;

        try
        {
            // A null AuditTypes array is passed to the component as null, with no conversion step.
            if (AuditTypes != null)
            {
                // The component takes an object array, so each Int32 is boxed into an object
                // element before the call.
                audTypes = DataObjectHelper.IntArrayToObjArray(AuditTypes);
            }

            objAuditInfo = m_AwAdmin.RetrieveAuditEntries(SessionId, audTypes, DateFrom, DateTo);

            Type typ = Type.GetType("Ralbevel.Spp.PlatformManagerData.AuditEntryDetails",true);
            
            auditEntryDetails = (Ralbevel.Spp.PlatformManagerData.AuditEntryDetails[])DataObjectHelper.GetDataObjectsFromArray(objAuditInfo, typ);

        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return auditEntryDetails;
    }

    /// <summary>
    /// Removes MIS Entries
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="DateFrom">The date from.</param>
    /// <param name="DateTo">The date to.</param>
    /// <param name="ServerString">Semicolon delimited list os job ids, x + then job ids for jobs on a different server,
    /// where x = the serverId + the For Stored procedure</param>
    public void RemoveMisEntries(string SessionId, DateTime DateFrom, DateTime DateTo, string ServerString)
    {
        try
        {
            // ServerString is passed through as given, and the component parses its
            // semicolon-delimited layout.
            m_AwAdmin.RemoveMISEntries(SessionId, DateFrom, DateTo, ServerString);
        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }
    }

    /// <summary>
    /// Popluate MIS Database
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="DateFrom">The date from.</param>
    /// <param name="DateTo">The date to.</param>
    /// <param name="ServerString">Semicolon delimited list os job ids, x + then job ids for jobs on a different server,
    /// where x = the serverId + the For Stored procedure</param>
    public void PopulateMisDb(string SessionId, DateTime DateFrom, DateTime DateTo, string ServerString)
    {
        try
        {
            // Uses the same ServerString layout as RemoveMisEntries, and the date range limits
            // what is loaded.
            m_AwAdmin.PopulateMISDB(SessionId, DateFrom, DateTo, ServerString);
        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }
    }

    /// <summary>
    /// Returns extended activities (including job and process details). 
    /// Activities can be optionally grouped by Resource, or returned as a single list.
    /// If Resource Grouping is used, the order of the activities will be consistent with the order resources were added to the database
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="Status">Status to Filter on</param>
    /// <param name="UseResourceId">Filter on Resource Id for Live Activities</param>
    /// <param name="ResourceId">The Resource Filter for Live Activities</param>
    /// <param name="Grouping">How the Activities are to be Grouped. Pass in 1 to group by resource</param>
    /// <param name="RetrievalLimit">Max number of Activities to Retrieve</param>
    /// <param name="UseBpDetails">Determines whether to Filter on Business Process Details</param>
    /// <param name="ProcessId">The Business Process Filter</param>
    /// <param name="ProcessVersion">The Business Process</param>
    /// <param name="UseBpNodeName">Determines whether to Filter on Process Node Name</param>
    /// <param name="NodeName">The Process Node name filter</param>
    /// <param name="UseStartDueDate">Determines whether to Filter on Start Due date</param>
    /// <param name="StartDueDate">The Start Due Date Filter, only applicible if UseStartDueDate is set to true</param>
    /// <param name="UseEndDueDate">Determines whether to Filter on End Due Date</param>
    /// <param name="EndDueDate">The End Due Date Filter, only applicible if UseEndDueDate is set to true</param>
    /// <param name="UseCategoryId">Determines whether to Filter on Category Id</param>
    /// <param name="CategoryId">The Category Id Filter, only applicible if UseCategoryId is set to true</param>
    /// <param name="FieldFilter">Text Variable in XML</param>
    /// <returns>An array of Extended Activities</returns>
    /// <param name="WrkQueueDefnName">Pass in a Work Queue Name to Search</param>
    /// <param name="ReturnJobIds">Determines whether the return should also return a seperate array of Job Ids</param>
    /// <param name="UsePriority">Filter on Priority based on | (EQ/GT/LT)</param>
    /// <param name="PriorityToRetrieve">Priority to Use in filtering, only applicible if UsePriority does not equal 0</param>
    public Ralbevel.Spp.PlatformManagerData.ExtendedActivities GetExtendedActivitiesUsingSearchCriteria(string SessionId, Int16 Status, bool UseResourceId,
        string ResourceId, Int16 Grouping, int RetrievalLimit, bool UseBpDetails, string ProcessId, Double ProcessVersion, bool UseBpNodeName,
        string NodeName, bool UseStartDueDate, DateTime StartDueDate, bool UseEndDueDate, DateTime EndDueDate, bool UseCategoryId, string CategoryId, 
        string WrkQueueDefnName, Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter, 
        bool ReturnJobIds, Int16 UsePriority, Int16 PriorityToRetrieve)
    {
        Ralbevel.Spp.PlatformManagerData.ExtendedActivities extActivities = null;         

        try
        {
            object objWQAct = null;
            object objJobIds = null;
            object objPagingSettings = null;
            Int16 fltOp = 0;

            object[,] field;

            // Without a FieldFilter, the component receives a null filter and operator 0. Any
            // non-null FieldFilter is flattened into a two-dimensional object array.
            if (FieldFilter != null)
            {
                field = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                // The flattened field filter is what goes in the filter argument of the COM call,
                // despite the variable name.
                objPagingSettings = field;
                fltOp = FieldFilter.FilterOperator;
            }           
            
            // The job ids come back through an out parameter and are converted to a string array
            // below, whatever the value of ReturnJobIds.
            objWQAct = m_AwAdmin.GetActivitiesUsingSearchCriteria5(SessionId, Status, UseResourceId, ResourceId, Grouping, 
                RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, 
                UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, WrkQueueDefnName, objPagingSettings, fltOp, 
                ReturnJobIds, UsePriority, PriorityToRetrieve, out objJobIds);

            extActivities = new Ralbevel.Spp.PlatformManagerData.ExtendedActivities();

            Type typ = (new Ralbevel.Spp.PlatformManagerData.ExtendedActivity()).GetType();

            extActivities.WorkQActivities = ((Ralbevel.Spp.PlatformManagerData.ExtendedActivity[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));
            extActivities.JobIds = DataObjectHelper.ObjArrayToStringArray(objJobIds);
        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return extActivities;
    }

    /// <summary>
    /// Returns extended activities (including job and process details), allowing Web paging. 
    /// Activities can be optionally grouped by Resource, or returned as a single list.
    /// If Resource Grouping is used, the order of the activities will be consistent with the order resources were added to the database
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="StatusFilter">Status to Filter on</param>
    /// <param name="UseResourceId">Filter on Resource Id for Live Activities</param>
    /// <param name="ResourceId">The Resource Filter for Live Activities</param>
    /// <param name="Grouping">How the Activities are to be Grouped. Pass in 1 to group by resource</param>
    /// <param name="RetrievalLimit">Max numebr of Activities to Retrieve (Useful in paging)</param>
    /// <param name="UseBpDetails">Determines whether to Filter on Business Process Details</param>
    /// <param name="ProcessId">The Business Process Filter</param>
    /// <param name="ProcessVersion">The Business Process</param>
    /// <param name="UseBpNodeName">Determines whether to Filter on Process Node Name</param>
    /// <param name="NodeName">The Process Node name filter</param>
    /// <param name="UseStartDueDate">Determines whether to Filter on Start Due date</param>
    /// <param name="StartDueDate">The Start Due Date Filter, only applicible if UseStartDueDate is set to true</param>
    /// <param name="UseEndDueDate">Determines whether to Filter on End Due Date</param>
    /// <param name="EndDueDate">The End Due Date Filter, only applicible if UseEndDueDate is set to true</param>
    /// <param name="UseCategoryId">Determines whether to Filter on Category Id</param>
    /// <param name="CategoryId">The Category Id Filter, only applicible if UseCategoryId is set to true</param>
    /// <param name="FieldFilter">Text Variable in XML</param>
    /// <returns>An array of Extended Activities</returns>
    /// <param name="WrkQueueDefnName">Pass in a Work Queue Name to Search</param>
    /// <param name="ReturnJobIds">Determines whether the return should also return a seperate array of Job Ids</param>
    /// <param name="UsePriority">Filter on Priority based on | (EQ/GT/LT)</param>
    /// <param name="PriorityToRetrieve">Priority to Use in filtering, only applicible if UsePriority does not equal 0</param>
    /// <param name="JobIdsFilter">The full list of the jobs to retrieve activities. Should be &lt;UseJobList&gt;(jobid)*&lt;/UseJobList&gt;</param>
    public Ralbevel.Spp.PlatformManagerData.ExtendedActivities2 GetExtendedActivitiesUsingSearchCriteria2(string SessionId, Int16 StatusFilter, bool UseResourceId,
        string ResourceId, Int16 Grouping, int RetrievalLimit, bool UseBpDetails, string ProcessId, Double ProcessVersion, bool UseBpNodeName,
        string NodeName, bool UseStartDueDate, DateTime StartDueDate, bool UseEndDueDate, DateTime EndDueDate, bool UseCategoryId, string CategoryId,
        string WrkQueueDefnName, Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,
        bool ReturnJobIds, Int16 UsePriority, Int16 PriorityToRetrieve, string[] JobIdsFilter)
    {
        Ralbevel.Spp.PlatformManagerData.ExtendedActivities2 extActivities = null;
        object[] objJobIdsFilter = null;

        try 
	    {	        
		    // A null JobIdsFilter is passed as null; otherwise each id becomes an object element,
		    // because COM takes an object array here.
		    if (JobIdsFilter != null)
		    {
			    objJobIdsFilter=DataObjectHelper.StringArrayToObjArray(JobIdsFilter);
		    }          
		
            object objWQAct = null;
            object objJobIds = null;
            object objFilter = null;
            Int16 fltOp = 0;

            object[,] field;

            // Same filter rule as the other search overloads: a null FieldFilter gives a null
            // filter and operator 0.
            if (FieldFilter != null)
            {
                field = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                objFilter = field;
                fltOp = FieldFilter.FilterOperator;
            }           
            
            // This call returns the activities, and the job ids arrive only through the last out
            // parameter.
            objWQAct = m_AwAdmin.GetActivitiesUsingSearchCriteria6(SessionId, StatusFilter, UseResourceId, ResourceId, Grouping, 
                RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, 
                UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, WrkQueueDefnName, objFilter, fltOp, 
                ReturnJobIds, UsePriority, PriorityToRetrieve, objJobIdsFilter, out objJobIds);

            extActivities = new Ralbevel.Spp.PlatformManagerData.ExtendedActivities2();

            Type typ = (new Ralbevel.Spp.PlatformManagerData.ExtendedActivity2()).GetType();

            extActivities.WorkQActivities = ((Ralbevel.Spp.PlatformManagerData.ExtendedActivity2[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));
            extActivities.JobIds = DataObjectHelper.ObjArrayToStringArray(objJobIds);
	    }
	    catch(System.Runtime.InteropServices.COMException e)
	    {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
	    }

        return extActivities;
    }

    /// <summary>
    /// Returns extended activities (including job and process details), allowing Web paging. 
    /// Activities can be optionally grouped by Resource, or returned as a single list.
    /// If Resource Grouping is used, the order of the activities will be consistent with the order resources were added to the database
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="StatusFilter">Status to Filter on</param>
    /// <param name="UseResourceId">Filter on Resource Id for Live Activities</param>
    /// <param name="ResourceId">The Resource Filter for Live Activities</param>
    /// <param name="Grouping">How the Activities are to be Grouped. Pass in 1 to group by resource</param>
    /// <param name="RetrievalLimit">Max numebr of Activities to Retrieve (Useful in paging)</param>
    /// <param name="UseBpDetails">Determines whether to Filter on Business Process Details</param>
    /// <param name="ProcessId">The Business Process Filter</param>
    /// <param name="ProcessVersion">The Business Process</param>
    /// <param name="UseBpNodeName">Determines whether to Filter on Process Node Name</param>
    /// <param name="NodeName">The Process Node name filter</param>
    /// <param name="UseStartDueDate">Determines whether to Filter on Start Due date</param>
    /// <param name="StartDueDate">The Start Due Date Filter, only applicible if UseStartDueDate is set to true</param>
    /// <param name="UseEndDueDate">Determines whether to Filter on End Due Date</param>
    /// <param name="EndDueDate">The End Due Date Filter, only applicible if UseEndDueDate is set to true</param>
    /// <param name="UseCategoryId">Determines whether to Filter on Category Id</param>
    /// <param name="CategoryId">The Category Id Filter, only applicible if UseCategoryId is set to true</param>
    /// <param name="FieldFilter">Text Variable in XML</param>
    /// <returns>An array of Extended Activities</returns>
    /// <param name="WrkQueueDefnName">Pass in a Work Queue Name to Search</param>
    /// <param name="ReturnJobIds">Determines whether the return should also return a seperate array of Job Ids</param>
    /// <param name="UsePriority">Filter on Priority based on | (EQ/GT/LT)</param>
    /// <param name="PriorityToRetrieve">Priority to Use in filtering, only applicible if UsePriority does not equal 0</param>
    /// <param name="JobIdsFilter">The full list of the jobs to retrieve activities. Should be &lt;UseJobList&gt;(jobid)*&lt;/UseJobList&gt;</param>
    /// <param name="UseJobRAGStatus">True to Consider the JobRAGStatus Filter, false otherwise</param>
    /// <param name="JobRAGStatus">Filter based on the Job's RAG Status, only applicible if UseJobRAGStatus is true</param>
    /// <param name="UseJobState">True to use the JobStatus Filter, false otherwise</param>
    /// <param name="JobState">User Editable Job Status, only appplicible if UseJobState is true</param>
    public Ralbevel.Spp.PlatformManagerData.ExtendedActivities3 GetExtendedActivitiesUsingSearchCriteria3(string SessionId, Int16 StatusFilter, bool UseResourceId,
        string ResourceId, Int16 Grouping, int RetrievalLimit, bool UseBpDetails, string ProcessId, Double ProcessVersion, bool UseBpNodeName,
        string NodeName, bool UseStartDueDate, DateTime StartDueDate, bool UseEndDueDate, DateTime EndDueDate, bool UseCategoryId, string CategoryId,
        string WrkQueueDefnName, Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,
        bool ReturnJobIds, Int16 UsePriority, Int16 PriorityToRetrieve, string[] JobIdsFilter, bool UseJobRAGStatus, Int16 JobRAGStatus,
        bool UseJobState, string JobState)
    {
        Ralbevel.Spp.PlatformManagerData.ExtendedActivities3 extActivities = null;
        object[] objJobIdsFilter = null;

        try 
	    {	        
		    if (JobIdsFilter != null)
		    {
			    objJobIdsFilter=DataObjectHelper.StringArrayToObjArray(JobIdsFilter);
		    }          
		
            object objWQAct = null;
            object objJobIds = null;
            object objFilter = null;
            Int16 fltOp = 0;

            object[,] field;

            if (FieldFilter != null)
            {
                field = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                objFilter = field;
                fltOp = FieldFilter.FilterOperator;
            }           
            
            // Adds the job RAG status and job state filters to the earlier search. The Use flags
            // are passed as given, so the paired value is still sent when its flag is false.
            objWQAct = m_AwAdmin.GetActivitiesUsingSearchCriteria7(SessionId, StatusFilter, UseResourceId, ResourceId, Grouping, 
                RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, 
                UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, WrkQueueDefnName, objFilter, fltOp, 
                ReturnJobIds, UsePriority, PriorityToRetrieve, objJobIdsFilter, UseJobRAGStatus, JobRAGStatus, UseJobState, JobState,
                out objJobIds);

            extActivities = new Ralbevel.Spp.PlatformManagerData.ExtendedActivities3();

            Type typ = (new Ralbevel.Spp.PlatformManagerData.ExtendedActivity3()).GetType();

            extActivities.WorkQActivities = ((Ralbevel.Spp.PlatformManagerData.ExtendedActivity3[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));
            extActivities.JobIds = DataObjectHelper.ObjArrayToStringArray(objJobIds);
	    }
	    catch(System.Runtime.InteropServices.COMException e)
	    {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
	    }

        return extActivities;
    }



    /// <summary>
    /// Returns extended activities (including job and process details), allowing Web paging. 
    /// Activities can be optionally grouped by Resource, or returned as a single list.
    /// If Resource Grouping is used, the order of the activities will be consistent with the order resources were added to the database
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="StatusFilter">Status to Filter on</param>
    /// <param name="UseResourceId">Filter on Resource Id for Live Activities</param>
    /// <param name="ResourceId">The Resource Filter for Live Activities</param>
    /// <param name="Grouping">How the Activities are to be Grouped. Pass in 1 to group by resource</param>
    /// <param name="RetrievalLimit">Max numebr of Activities to Retrieve (Useful in paging)</param>
    /// <param name="UseBpDetails">Determines whether to Filter on Business Process Details</param>
    /// <param name="ProcessId">The Business Process Filter</param>
    /// <param name="ProcessVersion">The Business Process</param>
    /// <param name="UseBpNodeName">Determines whether to Filter on Process Node Name</param>
    /// <param name="NodeName">The Process Node name filter</param>
    /// <param name="UseStartDueDate">Determines whether to Filter on Start Due date</param>
    /// <param name="StartDueDate">The Start Due Date Filter, only applicible if UseStartDueDate is set to true</param>
    /// <param name="UseEndDueDate">Determines whether to Filter on End Due Date</param>
    /// <param name="EndDueDate">The End Due Date Filter, only applicible if UseEndDueDate is set to true</param>
    /// <param name="UseCategoryId">Determines whether to Filter on Category Id</param>
    /// <param name="CategoryId">The Category Id Filter, only applicible if UseCategoryId is set to true</param>
    /// <param name="FieldFilter">Text Variable in XML</param>
    /// <returns>An array of Extended Activities</returns>
    /// <param name="WrkQueueDefnName">Pass in a Work Queue Name to Search</param>
    /// <param name="ReturnJobIds">Determines whether the return should also return a seperate array of Job Ids</param>
    /// <param name="UsePriority">Filter on Priority based on | (EQ/GT/LT)</param>
    /// <param name="PriorityToRetrieve">Priority to Use in filtering, only applicible if UsePriority does not equal 0</param>
    /// <param name="JobIdsFilter">The full list of the jobs to retrieve activities. Should be &lt;UseJobList&gt;(jobid)*&lt;/UseJobList&gt;</param>
    /// <param name="UseJobRAGStatus">True to Consider the JobRAGStatus Filter, false otherwise</param>
    /// <param name="JobRAGStatus">Filter based on the Job's RAG Status, only applicible if UseJobRAGStatus is true</param>
    /// <param name="UseJobState">True to use the JobStatus Filter, false otherwise</param>
    /// <param name="JobState">User Editable Job Status, only appplicible if UseJobState is true</param>
    public Ralbevel.Spp.PlatformManagerData.ExtendedActivities4 GetExtendedActivitiesUsingSearchCriteria4(string SessionId, Int16 StatusFilter, bool UseResourceId,
        string ResourceId, Int16 Grouping, int RetrievalLimit, bool UseBpDetails, string ProcessId, Double ProcessVersion, bool UseBpNodeName,
        string NodeName, bool UseStartDueDate, DateTime StartDueDate, bool UseEndDueDate, DateTime EndDueDate, bool UseCategoryId, string CategoryId,
        string WrkQueueDefnName, Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,
        bool ReturnJobIds, Int16 UsePriority, Int16 PriorityToRetrieve, string[] JobIdsFilter, bool UseJobRAGStatus, Int16 JobRAGStatus,
        bool UseJobState, string JobState)
    {
        Ralbevel.Spp.PlatformManagerData.ExtendedActivities4 extActivities = null;
        object[] objJobIdsFilter = null;

        try 
	    {	        
		    if (JobIdsFilter != null)
		    {
			    objJobIdsFilter=DataObjectHelper.StringArrayToObjArray(JobIdsFilter);
		    }          
		
            object objWQAct = null;
            object objJobIds = null;
            object objFilter = null;
            Int16 fltOp = 0;

            object[,] field;

            if (FieldFilter != null)
            {
                field = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                objFilter = field;
                fltOp = FieldFilter.FilterOperator;
            }           

             object objWorkLoad = null;
             object objActCount = null;

            
            // Unlike the earlier overloads, this version also returns a total workload in seconds
            // and an activity count through out parameters.
            objWQAct = m_AwAdmin.GetActivitiesUsingSearchCriteria8(SessionId, StatusFilter, UseResourceId, ResourceId, Grouping, 
                RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, 
                UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, WrkQueueDefnName, objFilter, fltOp, 
                ReturnJobIds, UsePriority, PriorityToRetrieve, objJobIdsFilter, UseJobRAGStatus, JobRAGStatus, UseJobState, JobState,
                out objWorkLoad, out objActCount,out objJobIds);

            extActivities = new Ralbevel.Spp.PlatformManagerData.ExtendedActivities4();

            Type typ = (new Ralbevel.Spp.PlatformManagerData.ExtendedActivity4()).GetType();

            extActivities.WorkQActivities = ((Ralbevel.Spp.PlatformManagerData.ExtendedActivity4[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));
            extActivities.JobIds = DataObjectHelper.ObjArrayToStringArray(objJobIds);

            // The out value is unboxed straight to Int32, so it must come back as a boxed int. A
            // null or a different numeric type would throw here, outside the COMException handler.
            extActivities.WorkLoadTotalSeconds = (Int32)objWorkLoad;
            // Splits the total seconds into calendar parts. For example, 90061 seconds gives 1
            // day, 1 hour, 1 minute and 1 second. Days are not capped, so 200000 seconds gives 2
            // days, 7 hours, 33 minutes and 20 seconds.
            TimeSpan wlSpan = new TimeSpan(0, 0,extActivities.WorkLoadTotalSeconds);

            extActivities.WorkLoad.Days = wlSpan.Days;
            extActivities.WorkLoad.Hours = wlSpan.Hours;
            extActivities.WorkLoad.Minutes = wlSpan.Minutes;
            extActivities.WorkLoad.Seconds = wlSpan.Seconds;
            // The activity count is also unboxed as Int32, so it has the same type requirement as
            // the workload.
            extActivities.ActivityCount = (Int32)objActCount;


	    }
	    catch(System.Runtime.InteropServices.COMException e)
	    {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
	    }

        return extActivities;
    }

    /// <summary>
    /// Returns extended activities (including job and process details), allowing Web paging. 
    /// Activities can be optionally grouped by Resource, or returned as a single list.
    /// If Resource Grouping is used, the order of the activities will be consistent with the order resources were added to the database
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="StatusFilter">Status to Filter on</param>
    /// <param name="UseResourceId">Filter on Resource Id for Live Activities</param>
    /// <param name="ResourceId">The Resource Filter for Live Activities</param>
    /// <param name="Grouping">How the Activities are to be Grouped. Pass in 1 to group by resource</param>
    /// <param name="RetrievalLimit">Max numebr of Activities to Retrieve (Useful in paging)</param>
    /// <param name="UseBpDetails">Determines whether to Filter on Business Process Details</param>
    /// <param name="ProcessId">The Business Process Filter</param>
    /// <param name="ProcessVersion">The Business Process</param>
    /// <param name="UseBpNodeName">Determines whether to Filter on Process Node Name</param>
    /// <param name="NodeName">The Process Node name filter</param>
    /// <param name="UseStartDueDate">Determines whether to Filter on Start Due date</param>
    /// <param name="StartDueDate">The Start Due Date Filter, only applicible if UseStartDueDate is set to true</param>
    /// <param name="UseEndDueDate">Determines whether to Filter on End Due Date</param>
    /// <param name="EndDueDate">The End Due Date Filter, only applicible if UseEndDueDate is set to true</param>
    /// <param name="UseCategoryId">Determines whether to Filter on Category Id</param>
    /// <param name="CategoryId">The Category Id Filter, only applicible if UseCategoryId is set to true</param>
    /// <param name="FieldFilter">Text Variable in XML</param>
    /// <returns>An array of Extended Activities</returns>
    /// <param name="WrkQueueDefnName">Pass in a Work Queue Name to Search</param>
    /// <param name="ReturnJobIds">Determines whether the return should also return a seperate array of Job Ids</param>
    /// <param name="UsePriority">Filter on Priority based on | (EQ/GT/LT)</param>
    /// <param name="PriorityToRetrieve">Priority to Use in filtering, only applicible if UsePriority does not equal 0</param>
    /// <param name="JobIdsFilter">The full list of the jobs to retrieve activities. Should be &lt;UseJobList&gt;(jobid)*&lt;/UseJobList&gt;</param>
    /// <param name="UseJobRAGStatus">True to Consider the JobRAGStatus Filter, false otherwise</param>
    /// <param name="JobRAGStatus">Filter based on the Job's RAG Status, only applicible if UseJobRAGStatus is true</param>
    /// <param name="UseJobState">True to use the JobStatus Filter, false otherwise</param>
    /// <param name="JobState">User Editable Job Status, only appplicible if UseJobState is true</param>
    /// <param name="UseActivityRAGStatus">True to use the Activity RAG Status filter, false otherwise</param>
    /// <param name="ActivityRAGStatus">Value of the Activity RAG Status to filter with, null if UseActivityRAGStatus is false</param>
    public Ralbevel.Spp.PlatformManagerData.ExtendedActivities5 GetExtendedActivitiesUsingSearchCriteria5(string SessionId, Int16 StatusFilter, bool UseResourceId,
        string ResourceId, Int16 Grouping, int RetrievalLimit, bool UseBpDetails, string ProcessId, Double ProcessVersion, bool UseBpNodeName,
        string NodeName, bool UseStartDueDate, DateTime StartDueDate, bool UseEndDueDate, DateTime EndDueDate, bool UseCategoryId, string CategoryId,
        string WrkQueueDefnName, Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter,
        bool ReturnJobIds, Int16 UsePriority, Int16 PriorityToRetrieve, string[] JobIdsFilter, bool UseJobRAGStatus, Int16 JobRAGStatus,
        bool UseJobState, string JobState, bool UseActivityRAGStatus, Int16 ActivityRAGStatus)
    {
        Ralbevel.Spp.PlatformManagerData.ExtendedActivities5 extActivities = null;
        object[] objJobIdsFilter = null;

        try 
	    {	        
		    if (JobIdsFilter != null)
		    {
			    objJobIdsFilter=DataObjectHelper.StringArrayToObjArray(JobIdsFilter);
		    }          
		
            object objWQAct = null;
            object objJobIds = null;
            object objFilter = null;
            Int16 fltOp = 0;

            object[,] field;

            if (FieldFilter != null)
            {
                field = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                objFilter = field;
                fltOp = FieldFilter.FilterOperator;
            }           

             object objWorkLoad = null;
             object objActCount = null;
            
            // Adds the activity RAG status filter. Otherwise the arguments and outputs are the
            // same as in the previous overload.
            objWQAct = m_AwAdmin.GetActivitiesUsingSearchCriteria9(SessionId, StatusFilter, UseResourceId, ResourceId, Grouping, 
                RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, 
                UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, WrkQueueDefnName, objFilter, fltOp, 
                ReturnJobIds, UsePriority, PriorityToRetrieve, objJobIdsFilter, UseJobRAGStatus, JobRAGStatus, UseJobState, JobState,
                UseActivityRAGStatus,ActivityRAGStatus,
                out objWorkLoad, out objActCount,out objJobIds);

            extActivities = new Ralbevel.Spp.PlatformManagerData.ExtendedActivities5();

            Type typ = (new Ralbevel.Spp.PlatformManagerData.ExtendedActivity5()).GetType();

            extActivities.WorkQActivities = ((Ralbevel.Spp.PlatformManagerData.ExtendedActivity5[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));
            extActivities.JobIds = DataObjectHelper.ObjArrayToStringArray(objJobIds);

            // Same seconds-to-parts split as the other search overloads. For example, 3725 seconds
            // becomes 0 days, 1 hour, 2 minutes and 5 seconds.
            extActivities.WorkLoadTotalSeconds = (Int32)objWorkLoad;
            TimeSpan wlSpan = new TimeSpan(0, 0,extActivities.WorkLoadTotalSeconds);

            extActivities.WorkLoad.Days = wlSpan.Days;
            extActivities.WorkLoad.Hours = wlSpan.Hours;
            extActivities.WorkLoad.Minutes = wlSpan.Minutes;
            extActivities.WorkLoad.Seconds = wlSpan.Seconds;
            extActivities.ActivityCount = (Int32)objActCount;

	    }
	    catch(System.Runtime.InteropServices.COMException e)
	    {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
	    }

        return extActivities;
    }






    /// <summary>
    /// Returns extended activities (including job and process details), allowing Web paging. 
    /// Activities can be optionally grouped by Resource, or returned as a single list.
    /// If Resource Grouping is used, the order of the activities will be consistent with the order resources were added to the database
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="StatusFilter">Status to Filter on</param>
    /// <param name="UseResourceId">Filter on Resource Id for Live Activities</param>
    /// <param name="ResourceId">The Resource Filter for Live Activities</param>
    /// <param name="Grouping">How the Activities are to be Grouped. Pass in 1 to group by resource</param>
    /// <param name="RetrievalLimit">Max numebr of Activities to Retrieve (Useful in paging)</param>
    /// <param name="UseBpDetails">Determines whether to Filter on Business Process Details</param>
    /// <param name="ProcessId">The Business Process Filter</param>
    /// <param name="ProcessVersion">The Business Process</param>
    /// <param name="UseBpNodeName">Determines whether to Filter on Process Node Name</param>
    /// <param name="NodeName">The Process Node name filter</param>
    /// <param name="UseStartDueDate">Determines whether to Filter on Start Due date</param>
    /// <param name="StartDueDate">The Start Due Date Filter, only applicible if UseStartDueDate is set to true</param>
    /// <param name="UseEndDueDate">Determines whether to Filter on End Due Date</param>
    /// <param name="EndDueDate">The End Due Date Filter, only applicible if UseEndDueDate is set to true</param>
    /// <param name="UseCategoryId">Determines whether to Filter on Category Id</param>
    /// <param name="CategoryId">The Category Id Filter, only applicible if UseCategoryId is set to true</param>
    /// <param name="FieldFilter">Text Variable in XML</param>
    /// <returns>An array of Extended Activities</returns>
    /// <param name="WrkQueueDefnName">Pass in a Work Queue Name to Search</param>
    /// <param name="ReturnJobIds">Determines whether the return should also return a seperate array of Job Ids</param>
    /// <param name="UsePriority">Filter on Priority based on | (EQ/GT/LT)</param>
    /// <param name="PriorityToRetrieve">Priority to Use in filtering, only applicible if UsePriority does not equal 0</param>
    /// <param name="JobIdsFilter">The full list of the jobs to retrieve activities. Should be &lt;UseJobList&gt;(jobid)*&lt;/UseJobList&gt;</param>
    /// <param name="UseJobRAGStatus">True to Consider the JobRAGStatus Filter, false otherwise</param>
    /// <param name="JobRAGStatus">Filter based on the Job's RAG Status, only applicible if UseJobRAGStatus is true</param>
    /// <param name="UseJobState">True to use the JobStatus Filter, false otherwise</param>
    /// <param name="JobState">User Editable Job Status, only appplicible if UseJobState is true</param>
    /// <param name="UseActivityRAGStatus">True to use the Activity RAG Status filter, false otherwise</param>
    /// <param name="ActivityRAGStatus">Value of the Activity RAG Status to filter with, null if UseActivityRAGStatus is false</param>
    /// <param name="UseLoanedResource">True to use the Loaned Resource filter, false otherwise</param>
    /// <param name="LoanedResourceID">The Resource ID of the resource the job has been loaned to</param>
    public Ralbevel.Spp.PlatformManagerData.ExtendedActivities6 GetExtendedActivitiesUsingSearchCriteria6(string SessionId, Int16 StatusFilter, bool UseResourceId,
        string ResourceId, Int16 Grouping, int RetrievalLimit, bool UseBpDetails, string ProcessId, Double ProcessVersion, bool UseBpNodeName,
        string NodeName, bool UseStartDueDate, DateTime StartDueDate, bool UseEndDueDate, DateTime EndDueDate, bool UseCategoryId, 
        string CategoryId, string WrkQueueDefnName, Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter, bool ReturnJobIds, 
        Int16 UsePriority, Int16 PriorityToRetrieve, string[] JobIdsFilter, bool UseJobRAGStatus, Int16 JobRAGStatus, bool UseJobState, 
        string JobState, bool UseActivityRAGStatus, Int16 ActivityRAGStatus, bool UseLoanedResource, string LoanedResourceID)
    {
        Ralbevel.Spp.PlatformManagerData.ExtendedActivities6 extActivities = null;
        object[] objJobIdsFilter = null;

        try 
	    {	        
		    if (JobIdsFilter != null)
		    {
			    objJobIdsFilter=DataObjectHelper.StringArrayToObjArray(JobIdsFilter);
		    }          
		
            object objWQAct = null;
            object objJobIds = null;
            object objFilter = null;
            Int16 fltOp = 0;

            object[,] field;

            if (FieldFilter != null)
            {
                field = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                objFilter = field;
                fltOp = FieldFilter.FilterOperator;
            }           

            object objWorkLoad = null;
            object objActCount = null;
            
            // Adds the loaned-resource filter. The outputs are still workload seconds, activity
            // count and job ids.
            objWQAct = m_AwAdmin.GetActivitiesUsingSearchCriteria10(SessionId, StatusFilter, UseResourceId, ResourceId, Grouping, 
                RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate, 
                UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, WrkQueueDefnName, objFilter, fltOp, ReturnJobIds, UsePriority, 
                PriorityToRetrieve, objJobIdsFilter, UseJobRAGStatus, JobRAGStatus, UseJobState, JobState,
                UseActivityRAGStatus, ActivityRAGStatus, UseLoanedResource, LoanedResourceID,
                out objWorkLoad, out objActCount, out objJobIds);

            extActivities = new Ralbevel.Spp.PlatformManagerData.ExtendedActivities6();

            Type typ = (new Ralbevel.Spp.PlatformManagerData.ExtendedActivity6()).GetType();

            extActivities.WorkQActivities = ((Ralbevel.Spp.PlatformManagerData.ExtendedActivity6[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));
            extActivities.JobIds = DataObjectHelper.ObjArrayToStringArray(objJobIds);

            // Same unboxing rule applies: the workload must come back as a boxed Int32.
            extActivities.WorkLoadTotalSeconds = (Int32)objWorkLoad;
            TimeSpan wlSpan = new TimeSpan(0, 0,extActivities.WorkLoadTotalSeconds);

            extActivities.WorkLoad.Days = wlSpan.Days;
            extActivities.WorkLoad.Hours = wlSpan.Hours;
            extActivities.WorkLoad.Minutes = wlSpan.Minutes;
            extActivities.WorkLoad.Seconds = wlSpan.Seconds;
            extActivities.ActivityCount = (Int32)objActCount;

	    }
	    catch(System.Runtime.InteropServices.COMException e)
	    {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
	    }

        return extActivities;
    }

    /// <summary>
    /// Returns extended activities (including job and process details), allowing Web paging.
    /// Takes the same filters as GetExtendedActivitiesUsingSearchCriteria6 and returns the same structure,
    /// using the newer search of the admin component.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="StatusFilter">Status to Filter on</param>
    /// <param name="UseResourceId">Filter on Resource Id for Live Activities</param>
    /// <param name="ResourceId">The Resource Filter for Live Activities</param>
    /// <param name="Grouping">How the Activities are to be Grouped. Pass in 1 to group by resource</param>
    /// <param name="RetrievalLimit">Max number of Activities to Retrieve (Useful in paging)</param>
    /// <param name="UseBpDetails">Determines whether to Filter on Business Process Details</param>
    /// <param name="ProcessId">The Business Process Filter</param>
    /// <param name="ProcessVersion">The Business Process</param>
    /// <param name="UseBpNodeName">Determines whether to Filter on Process Node Name</param>
    /// <param name="NodeName">The Process Node name filter</param>
    /// <param name="UseStartDueDate">Determines whether to Filter on Start Due date</param>
    /// <param name="StartDueDate">The Start Due Date Filter</param>
    /// <param name="UseEndDueDate">Determines whether to Filter on End Due Date</param>
    /// <param name="EndDueDate">The End Due Date Filter</param>
    /// <param name="UseCategoryId">Determines whether to Filter on Category Id</param>
    /// <param name="CategoryId">The Category Id Filter</param>
    /// <param name="WrkQueueDefnName">Pass in a Work Queue Name to Search</param>
    /// <param name="FieldFilter">Text Variable in XML</param>
    /// <param name="ReturnJobIds">Determines whether the return should also return a seperate array of Job Ids</param>
    /// <param name="UsePriority">Filter on Priority based on | (EQ/GT/LT)</param>
    /// <param name="PriorityToRetrieve">Priority to Use in filtering</param>
    /// <param name="JobIdsFilter">The full list of the jobs to retrieve activities</param>
    /// <param name="UseJobRAGStatus">True to Consider the JobRAGStatus Filter, false otherwise</param>
    /// <param name="JobRAGStatus">Filter based on the Job's RAG Status</param>
    /// <param name="UseJobState">True to use the JobStatus Filter, false otherwise</param>
    /// <param name="JobState">User Editable Job Status</param>
    /// <param name="UseActivityRAGStatus">True to use the Activity RAG Status filter, false otherwise</param>
    /// <param name="ActivityRAGStatus">Value of the Activity RAG Status to filter with</param>
    /// <param name="UseLoanedResource">True to use the Loaned Resource filter, false otherwise</param>
    /// <param name="LoanedResourceID">The Resource ID of the resource the job has been loaned to</param>
    /// <returns>An array of Extended Activities</returns>
    public Ralbevel.Spp.PlatformManagerData.ExtendedActivities6 GetExtendedActivitiesUsingSearchCriteria7(string SessionId, Int16 StatusFilter, bool UseResourceId,
        string ResourceId, Int16 Grouping, int RetrievalLimit, bool UseBpDetails, string ProcessId, Double ProcessVersion, bool UseBpNodeName,
        string NodeName, bool UseStartDueDate, DateTime StartDueDate, bool UseEndDueDate, DateTime EndDueDate, bool UseCategoryId,
        string CategoryId, string WrkQueueDefnName, Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter, bool ReturnJobIds,
        Int16 UsePriority, Int16 PriorityToRetrieve, string[] JobIdsFilter, bool UseJobRAGStatus, Int16 JobRAGStatus, bool UseJobState,
        string JobState, bool UseActivityRAGStatus, Int16 ActivityRAGStatus, bool UseLoanedResource, string LoanedResourceID)
    {
        Ralbevel.Spp.PlatformManagerData.ExtendedActivities6 result = null;
        object[] jobIdsArg = null;

        try
        {
            if (JobIdsFilter != null)
            {
                jobIdsArg = DataObjectHelper.StringArrayToObjArray(JobIdsFilter);
            }

            object filterArg = null;
            Int16 filterOp = 0;

            if (FieldFilter != null)
            {
                // The flattened filter goes straight into filterArg; a null FieldFilter leaves it
                // null with operator 0.
                filterArg = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);
                filterOp = FieldFilter.FilterOperator;
            }

            object workLoad = null;
            object activityCount = null;
            object jobIds = null;

            // Uses the newer COM search but fills the same ExtendedActivities6 shape, so existing
            // callers of GetExtendedActivitiesUsingSearchCriteria6 can switch without changing how
            // they read the result.
            object activities = m_AwAdmin.GetActivitiesUsingSearchCriteria11(SessionId, StatusFilter, UseResourceId, ResourceId, Grouping,
                RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate,
                UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, WrkQueueDefnName, filterArg, filterOp, ReturnJobIds, UsePriority,
                PriorityToRetrieve, jobIdsArg, UseJobRAGStatus, JobRAGStatus, UseJobState, JobState,
                UseActivityRAGStatus, ActivityRAGStatus, UseLoanedResource, LoanedResourceID,
                out workLoad, out activityCount, out jobIds);

            result = new Ralbevel.Spp.PlatformManagerData.ExtendedActivities6();

            Type activityType = (new Ralbevel.Spp.PlatformManagerData.ExtendedActivity6()).GetType();

            result.WorkQActivities = ((Ralbevel.Spp.PlatformManagerData.ExtendedActivity6[])DataObjectHelper.GetDataObjectsFromArray(activities, activityType));
            result.JobIds = DataObjectHelper.ObjArrayToStringArray(jobIds);

            // The workload is converted the same way as in the older overloads, so callers see
            // identical WorkLoad fields whichever search they use.
            result.WorkLoadTotalSeconds = (Int32)workLoad;
            TimeSpan span = new TimeSpan(0, 0, result.WorkLoadTotalSeconds);

            result.WorkLoad.Days = span.Days;
            result.WorkLoad.Hours = span.Hours;
            result.WorkLoad.Minutes = span.Minutes;
            result.WorkLoad.Seconds = span.Seconds;
            result.ActivityCount = (Int32)activityCount;
        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return result;
    }

    /// <summary>
    /// Returns extended activities (including job and process details), allowing Web paging. 
    /// Activities can be optionally grouped by Resource, or returned as a single list.
    /// If Resource Grouping is used, the order of the activities will be consistent with the order resources were added to the database
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="StatusFilter">Status to Filter on</param>
    /// <param name="UseResourceId">Filter on Resource Id for Live Activities</param>
    /// <param name="ResourceId">The Resource Filter for Live Activities</param>
    /// <param name="Grouping">How the Activities are to be Grouped. Pass in 1 to group by resource</param>
    /// <param name="RetrievalLimit">Max numebr of Activities to Retrieve (Useful in paging)</param>
    /// <param name="UseBpDetails">Determines whether to Filter on Business Process Details</param>
    /// <param name="ProcessId">The Business Process Filter</param>
    /// <param name="ProcessVersion">The Business Process</param>
    /// <param name="UseBpNodeName">Determines whether to Filter on Process Node Name</param>
    /// <param name="NodeName">The Process Node name filter</param>
    /// <param name="UseStartDueDate">Determines whether to Filter on Start Due date</param>
    /// <param name="StartDueDate">The Start Due Date Filter, only applicible if UseStartDueDate is set to true</param>
    /// <param name="UseEndDueDate">Determines whether to Filter on End Due Date</param>
    /// <param name="EndDueDate">The End Due Date Filter, only applicible if UseEndDueDate is set to true</param>
    /// <param name="UseCategoryId">Determines whether to Filter on Category Id</param>
    /// <param name="CategoryId">The Category Id Filter, only applicible if UseCategoryId is set to true</param>
    /// <param name="FieldFilter">Text Variable in XML</param>
    /// <returns>An array of Extended Activities</returns>
    /// <param name="WrkQueueDefnName">Pass in a Work Queue Name to Search</param>
    /// <param name="ReturnJobIds">Determines whether the return should also return a seperate array of Job Ids</param>
    /// <param name="UsePriority">Filter on Priority based on | (EQ/GT/LT)</param>
    /// <param name="PriorityToRetrieve">Priority to Use in filtering, only applicible if UsePriority does not equal 0</param>
    /// <param name="JobIdsFilter">The full list of the jobs to retrieve activities. Should be &lt;UseJobList&gt;(jobid)*&lt;/UseJobList&gt;</param>
    /// <param name="UseJobRAGStatus">True to Consider the JobRAGStatus Filter, false otherwise</param>
    /// <param name="JobRAGStatus">Filter based on the Job's RAG Status, only applicible if UseJobRAGStatus is true</param>
    /// <param name="UseJobState">True to use the JobStatus Filter, false otherwise</param>
    /// <param name="JobState">User Editable Job Status, only appplicible if UseJobState is true</param>
    /// <param name="UseActivityRAGStatus">True to use the Activity RAG Status filter, false otherwise</param>
    /// <param name="ActivityRAGStatus">Value of the Activity RAG Status to filter with, null if UseActivityRAGStatus is false</param>
    /// <param name="UseLoanedResource">True to use the Loaned Resource filter, false otherwise</param>
    /// <param name="LoanedResourceID">The Resource ID of the resource the job has been loaned to</param>
    /// <param name="scoreFilter"></param>
    /// <param name="useScoreFilter"></param>
    public Ralbevel.Spp.PlatformManagerData.ExtendedActivities7 GetExtendedActivitiesUsingSearchCriteria8(string SessionId, Int16 StatusFilter, bool UseResourceId,
        string ResourceId, Int16 Grouping, int RetrievalLimit, bool UseBpDetails, string ProcessId, Double ProcessVersion, bool UseBpNodeName,
        string NodeName, bool UseStartDueDate, DateTime StartDueDate, bool UseEndDueDate, DateTime EndDueDate, bool UseCategoryId,
        string CategoryId, string WrkQueueDefnName, Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter, bool ReturnJobIds,
        Int16 UsePriority, Int16 PriorityToRetrieve, string[] JobIdsFilter, bool UseJobRAGStatus, Int16 JobRAGStatus, bool UseJobState,
        string JobState, bool UseActivityRAGStatus, Int16 ActivityRAGStatus, bool UseLoanedResource, string LoanedResourceID,
        bool useScoreFilter, Ralbevel.Spp.PlatformManagerData.ScoreFilterConfig scoreFilter)
    {
        Ralbevel.Spp.PlatformManagerData.ExtendedActivities7 extActivities = null;
        object[] objJobIdsFilter = null;

        try
        {
            if (JobIdsFilter != null)
            {
                objJobIdsFilter = DataObjectHelper.StringArrayToObjArray(JobIdsFilter);
            }

            object objWQAct = null;
            object objJobIds = null;
            object objFilter = null;
            Int16 fltOp = 0;

            object[,] field;

            if (FieldFilter != null)
            {
                field = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                objFilter = field;
                fltOp = FieldFilter.FilterOperator;
            }

            object objScoreFilter = null;
            Int16 scoreFltOp = 0;

            object[,] scoreFlds;

            // The score filter follows the same rule as the field filter: null sends a null array
            // and operator 0. The useScoreFilter flag is passed through separately and is not
            // derived from whether scoreFilter is null.
            if (scoreFilter != null)
            {
                scoreFlds = DataObjectHelper.GetArrayFromDataObjects(scoreFilter.ScoreFilter);

                objScoreFilter = scoreFlds;
                scoreFltOp = scoreFilter.ScoreFilterOperator;
            }

            object objWorkLoad = null;
            object objActCount = null;

            // Passes the score filter array and its operator after useScoreFilter; all other
            // arguments are the same as in the loaned-resource overload.
            objWQAct = m_AwAdmin.GetActivitiesUsingSearchCriteria12(SessionId, StatusFilter, UseResourceId, ResourceId, Grouping,
                RetrievalLimit, UseBpDetails, ProcessId, ProcessVersion, UseBpNodeName, NodeName, UseStartDueDate, StartDueDate,
                UseEndDueDate, EndDueDate, UseCategoryId, CategoryId, WrkQueueDefnName, objFilter, fltOp, ReturnJobIds, UsePriority,
                PriorityToRetrieve, objJobIdsFilter, UseJobRAGStatus, JobRAGStatus, UseJobState, JobState,
                UseActivityRAGStatus, ActivityRAGStatus, UseLoanedResource, LoanedResourceID, useScoreFilter,
                objScoreFilter, scoreFltOp, out objWorkLoad, out objActCount, out objJobIds);

            extActivities = new Ralbevel.Spp.PlatformManagerData.ExtendedActivities7();

            Type typ = (new Ralbevel.Spp.PlatformManagerData.ExtendedActivity7()).GetType();

            extActivities.WorkQActivities = ((Ralbevel.Spp.PlatformManagerData.ExtendedActivity7[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));
            extActivities.JobIds = DataObjectHelper.ObjArrayToStringArray(objJobIds);

            // The split into Days, Hours, Minutes and Seconds always matches WorkLoadTotalSeconds.
            // For example, 86400 seconds gives exactly 1 day and zeros elsewhere.
            extActivities.WorkLoadTotalSeconds = (Int32)objWorkLoad;
            TimeSpan wlSpan = new TimeSpan(0, 0, extActivities.WorkLoadTotalSeconds);

            extActivities.WorkLoad.Days = wlSpan.Days;
            extActivities.WorkLoad.Hours = wlSpan.Hours;
            extActivities.WorkLoad.Minutes = wlSpan.Minutes;
            extActivities.WorkLoad.Seconds = wlSpan.Seconds;
            extActivities.ActivityCount = (Int32)objActCount;

        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return extActivities;
    }

    /// <summary>
    /// Returns a schedule-ordered list of specific information about activities in a given Work Queue for a specified resource
    /// Some details, such as Estimates, may not be accurate if the process definition does not use them.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="ResourceId">The resource Identifier</param>
    /// <param name="NumberOfActivitiesRq">The maximum numebr of activities to be returned. 0 for all available activities in the queue</param>
    /// <param name="UseStartDueDate">Use a start due date filter</param>
    /// <param name="StartDueDate">The Start Due Date Filter, only applicible if useStartDate is true</param>
    /// <param name="ActivityTypeFilter">Filter retrieved Activities on Activity Type. (0 = None)</param>
    /// <param name="WrkQueueDefnName">Name of the WOrk Queue to search</param>
    /// <param name="FieldFilter">Text Variable in XML</param>
    /// <param name="ReturnJobIds">Determines whether the return should also return a seperate array of Job Ids</param>
    /// <param name="UsePriority">Filter on Priority based on | (EQ/GT/LT)</param>
    /// <param name="PriorityToRetrieve">Priority to Use in filtering, only applicible if UsePriority does not equal 0</param>
    /// <param name="UseLastDueDate">Whether to use a business filter for due date</param>
    /// <param name="LastDueDate">The last due date to filter on</param>
    public Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue GetExtendedWorkQueueForResource(string SessionId, string ResourceId, 
        int NumberOfActivitiesRq, bool UseStartDueDate, DateTime StartDueDate, Int16 ActivityTypeFilter, string WrkQueueDefnName, 
        Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter, bool ReturnJobIds, Int16 UsePriority, 
        Int16 PriorityToRetrieve, bool UseLastDueDate, DateTime LastDueDate)
    {
        Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue extWrkQ = null;

        try
        {
            object objFilter = null;
            Int16 fltOp = 0;

            object[,] field;

            if (FieldFilter != null)
            {
                field = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                objFilter = field;
                fltOp = FieldFilter.FilterOperator;
            }

            object objRtrnLastDueDate = null;

            // Fills the local only when UseLastDueDate is true; otherwise it stays null.
            if (UseLastDueDate)
            {
                objRtrnLastDueDate = LastDueDate;
            }


            object objWQAct = null;
            object objJobIds = null;
            object objLastPriority = null;

            // The last due date goes in as the filter and comes back, with the last priority and
            // job ids, through by-reference parameters that are unboxed below.
            m_AwAdmin.GetWorkQueueForResource2(SessionId, ResourceId, NumberOfActivitiesRq, UseStartDueDate,
                StartDueDate, ActivityTypeFilter, WrkQueueDefnName, objFilter, fltOp, ReturnJobIds, UsePriority, PriorityToRetrieve, out objJobIds, ref objRtrnLastDueDate, out objLastPriority, out objWQAct);

            extWrkQ = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue();
            // Requires a boxed DateTime from the component; a null value throws here and is not
            // wrapped as an SPPException.
            extWrkQ.LastDueDate = (DateTime)objRtrnLastDueDate;
            extWrkQ.JobIds = DataObjectHelper.ObjArrayToStringArray(objJobIds);
            // LastPriority must come back as a boxed Int16; any other numeric type fails the cast.
            extWrkQ.LastPriority = (short)objLastPriority;

            Type typ = (new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity()).GetType();

            extWrkQ.workqActivity = ((Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));

        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return extWrkQ;

    }

    /// <summary>
    /// Returns a schedule-ordered list of specific information about activities in a given Work Queue for a specified resource
    /// Some details, such as Estimates, may not be accurate if the process definition does not use them.
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="ResourceId">The resource Identifier</param>
    /// <param name="NumberOfActivitiesRq">The maximum numebr of activities to be returned. 0 for all available activities in the queue</param>
    /// <param name="UseStartDueDate">Use a start due date filter</param>
    /// <param name="StartDueDate">The Start Due Date Filter, only applicible if useStartDate is true</param>
    /// <param name="ActivityTypeFilter">Filter retrieved Activities on Activity Type. (0 = None)</param>
    /// <param name="WrkQueueDefnName">Name of the WOrk Queue to search</param>
    /// <param name="FieldFilter">Text Variable in XML</param>
    /// <param name="ReturnJobIds">Determines whether the return should also return a seperate array of Job Ids</param>
    /// <param name="UsePriority">Filter on Priority based on | (EQ/GT/LT)</param>
    /// <param name="PriorityToRetrieve">Priority to Use in filtering, only applicible if UsePriority does not equal 0</param>
    /// <param name="UseLastDueDate">Whether to use a business filter for due date</param>
    /// <param name="LastDueDate">The last due date to filter on</param>
    public Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue GetExtendedWorkQueueForResource2(string SessionId, string ResourceId, 
        int NumberOfActivitiesRq, bool UseStartDueDate, DateTime StartDueDate, Int16 ActivityTypeFilter, string WrkQueueDefnName, 
        Ralbevel.Spp.PlatformManagerData.FieldFilterConfig FieldFilter, bool ReturnJobIds, Int16 UsePriority, 
        Int16 PriorityToRetrieve, bool UseLastDueDate, DateTime LastDueDate)
    {
        Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue extWrkQ = null;

        try
        {
            object objFilter = null;
            Int16 fltOp = 0;

            object[,] field;

            if (FieldFilter != null)
            {
                field = DataObjectHelper.GetArrayFromDataObjects(FieldFilter.Filter);

                objFilter = field;
                fltOp = FieldFilter.FilterOperator;
            }

            object objRtrnLastDueDate = null;

            // Same rule as GetExtendedWorkQueueForResource: the local is filled only when
            // UseLastDueDate is true.
            if (UseLastDueDate)
            {
                objRtrnLastDueDate = LastDueDate;
            }


            object objWQAct = null;
            object objJobIds = null;
            object objLastPriority = null;

            // Uses the third version of the COM work-queue call with the same arguments and
            // outputs as the second, so both methods fill ExtendedWorkQueue the same way.
            m_AwAdmin.GetWorkQueueForResource3(SessionId, ResourceId, NumberOfActivitiesRq, UseStartDueDate,
                StartDueDate, ActivityTypeFilter, WrkQueueDefnName, objFilter, fltOp, ReturnJobIds, UsePriority, PriorityToRetrieve, out objJobIds, ref objRtrnLastDueDate, out objLastPriority, out objWQAct);

            extWrkQ = new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQueue();
            // The same unboxing rules apply: a DateTime for the last due date and an Int16 for the
            // last priority.
            extWrkQ.LastDueDate = (DateTime)objRtrnLastDueDate;
            extWrkQ.JobIds = DataObjectHelper.ObjArrayToStringArray(objJobIds);
            extWrkQ.LastPriority = (short)objLastPriority;

            Type typ = (new Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity()).GetType();

            extWrkQ.workqActivity = ((Ralbevel.Spp.PlatformManagerData.ExtendedWorkQActivity[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));

        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return extWrkQ;

    }

    /// <summary>
    /// Returns activities based on the given criteria
    /// </summary>	
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="Status">Status of Activity you want to search. 0 = none</param>
    /// <param name="UseResourceId">Filter on Resource ID</param>
    /// <param name="ResourceId">The Resource Filter, only applicible if UseResourceId is set to true</param>
    /// <param name="Grouping">Sort order of the search</param>
    /// <param name="RetrievalLimit">Max number of return records</param>
    /// <param name="UseBPDetails">Filter on Process Details</param>
    /// <param name="ProcessId">The Process Name Filter</param>
    /// <param name="ProcessVersion">The version of the Process. 0 for latest version of process</param>
    /// <param name="UseBPNodeName">Filter on Process Node Name</param>
    /// <param name="NodeName">The name of the Node in the process.</param>
    /// <param name="UseStartDueDate">Filter on Start Due Date</param>
    /// <param name="StartDueDate">The start due date filter, only applicible if UseStartDueDate is set to true</param>
    /// <param name="UseEndDueDate">Filter on end due date</param>
    /// <param name="EndDueDate">The end due date filter, only applicible if UseEndDueDate is set to true</param>
    /// <param name="UseCategoryId">Filter on category Id</param>
    /// <param name="CategoryId">The Category Id Filter, only applicible if UseCategoryId is set to true</param>
    /// <returns>An Array of activities</returns>
    public Activity[] GetActivitiesUsingSearchCriteria(string SessionId, Int16 Status, bool UseResourceId, 
        string ResourceId, Int16 Grouping, int RetrievalLimit, bool UseBPDetails, string ProcessId, Double ProcessVersion, 
        bool UseBPNodeName,string NodeName, bool UseStartDueDate, DateTime StartDueDate, bool UseEndDueDate, DateTime EndDueDate, 
        bool UseCategoryId, string CategoryId)
    {
        object objWQAct = null;
        Activity[] actActivities = null;
        
        try 
	    {	        
	        // Calls the fourth search version, which takes only the basic filters and returns
	        // plain Activity records with no job ids, workload or count.
	        objWQAct=m_AwAdmin.GetActivitiesUsingSearchCriteria4(
					    SessionId,Status,UseResourceId,ResourceId,Grouping,RetrievalLimit,UseBPDetails,
					    ProcessId,ProcessVersion,UseBPNodeName,NodeName,UseStartDueDate,StartDueDate,UseEndDueDate,
					    EndDueDate,UseCategoryId,CategoryId);

            Type typ = (new Activity()).GetType();

            actActivities = ((Activity[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));
            
	    }
	    catch(System.Runtime.InteropServices.COMException e)
	    {	
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
	    }

        return actActivities;
    }

    /// <summary>
    /// Returns details of a specifed set of exceptions given search criteria
    /// </summary>
    /// <param name="SessionId">The session identifier.</param>
    /// <param name="UseStartTime1">Filter by Start Date 1</param>
    /// <param name="StartTime1">Optional filter with Use Start Time 1, a start date for the returned error</param>
    /// <param name="UseStartTime2">Filter by Start Date 2</param>
    /// <param name="StartTime2">Optional filter with use StartTime 2, an end date for the returned error</param>
    /// <param name="UseProcessId">Use the Process Id filter</param>
    /// <param name="ProcessId">The Process Name filter. Only used if UseProcessId is set to true</param>
    /// <returns>An Array of Exception details structures <see cref="ExceptionDetails">ExceptionDetails</see></returns>
    public Ralbevel.Spp.PlatformManagerData.ExceptionDetails[] GetExceptionMapsUsingSearchCriteria(string SessionId, bool UseStartTime1, 
        DateTime StartTime1, bool UseStartTime2, DateTime StartTime2, bool UseProcessId, string ProcessId)
    {
        Ralbevel.Spp.PlatformManagerData.ExceptionDetails[] expDetails = null;

        try 
	    {	        
		    object objWQAct = null;

		    // Each start-time flag pairs with its date; the dates are passed even when their flag
		    // is false.
		    objWQAct=m_AwAdmin.GetExceptionMapsUsingSearchCriteria(SessionId, UseStartTime1, 
		StartTime1,UseStartTime2,StartTime2,UseProcessId,ProcessId);

            Type typ = (new Ralbevel.Spp.PlatformManagerData.ExceptionDetails()).GetType();

            expDetails = ((Ralbevel.Spp.PlatformManagerData.ExceptionDetails[])DataObjectHelper.GetDataObjectsFromArray(objWQAct, typ));


	    }
	    catch(System.Runtime.InteropServices.COMException e)
	    {	
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
	    }

        return expDetails;
    }

    /// <summary>
    /// Re-assigns a  list of activities
    /// </summary>
    /// <param name="sessionID"></param>
    /// <param name="originalResourceID"></param>
    /// <param name="newResourceID"></param>
    /// <param name="reAssignActivitiesInfo"></param>
    public void ReAssignActivitiesToResource(string sessionID, string originalResourceID, string newResourceID,
        Ralbevel.Spp.PlatformManagerData.ReAssignActivitiesInfo[] reAssignActivitiesInfo)
    {
        try
        {
            int ReassignmentsFailed = 0;

            // reassignmentsFailed starts at 0 and is passed by ref, so after the call it holds the
            // total number of failed entries rather than the number of distinct messages.
            ArrayList arrReassignmentsFailed =InternalReAssignActivitiesToResource(sessionID, originalResourceID, newResourceID, reAssignActivitiesInfo, ref ReassignmentsFailed);

            // Throws only when at least one entry failed; a fully successful batch returns
            // normally.
            if (arrReassignmentsFailed.Count > 0)
            {
                string[] aryReassignmentsFailed = (string[])arrReassignmentsFailed.ToArray(typeof(string));

                // The distinct messages are joined with a semicolon separator. For example,
                // messages "A" and "B" become "A;B", and the failure count goes in the first
                // message parameter.
                string strReassignmentsFailed = string.Join(StringHelper.GetString(StringHelper.SEMI_COLON), aryReassignmentsFailed);

                object[] messageParameters = new object[]{ReassignmentsFailed.ToString(),strReassignmentsFailed};

                // This UserException is raised inside the try, but the handler below catches only
                // COMException, so it reaches the caller unchanged.
                UserException uX = (UserException)ErrorCodesHelper.CreateUserException(ErrorCodesHelper.E_REASSIGN_ACTIVITIES_FAILED, messageParameters);
                throw uX;
            }
        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }
    }

    /// <summary>
    /// Tries every entry even after one fails, so a failure partway through the list leaves the
    /// earlier reassignments in place; nothing is rolled back. A null or empty array returns an
    /// empty list and leaves reassignmentsFailed unchanged.
    /// </summary>
    internal ArrayList InternalReAssignActivitiesToResource(string sessionID, string originalResourceID, string newResourceID,
        Ralbevel.Spp.PlatformManagerData.ReAssignActivitiesInfo[] reAssignActivitiesInfo, ref int reassignmentsFailed)
    {
        ArrayList arrReassignmentsFailed = new ArrayList();

        if ((reAssignActivitiesInfo != null) && (reAssignActivitiesInfo.Length > 0))
        {
            foreach (Ralbevel.Spp.PlatformManagerData.ReAssignActivitiesInfo act in reAssignActivitiesInfo)
            {
                try
                {
                    // Calls the COM object directly instead of the public
                    // ReAssignActivityToResource, so each failure stays a raw COMException that
                    // can be caught and recorded here.
                    m_AwAdmin.ReAssignActivityToResource(sessionID, originalResourceID, newResourceID, act.JobID,
                        act.EmbeddedProcessCount, act.NodeID);
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // Counts every failed entry, including repeats of the same error, while the
                    // list below keeps each distinct message only once.
                    reassignmentsFailed++;

                    // Duplicate messages are dropped so the joined text stays short. For example,
                    // three failures where two share a message give a count of 3 but only two
                    // messages in the list.
                    if (!arrReassignmentsFailed.Contains(e.Message))
                    {
                        arrReassignmentsFailed.Add(e.Message);
                    }
                }
            }
        }

        return arrReassignmentsFailed;
    }

    /// <summary>
    /// Resets a taken activity after validating the session.
    /// </summary>
    /// <param name="SessionId"></param>
    /// <param name="JobId"></param>
    /// <param name="EmbeddedProcessCount"></param>
    /// <param name="NodeId"></param>
    public void ResetTakenActivity(string SessionId, string JobId, Int16 EmbeddedProcessCount, Int16 NodeId)
	{
        string errMsg = string.Empty;
        PlatformManager pMan = new PlatformManager();
        // The session is checked here first because the activity reset below is done by a separate
        // ActivityManager, not by the COM admin object.
        bool valid = pMan.ValidateSession2(SessionId, ref errMsg);

        if (valid)
        {
            Ralbevel.Spp.ActivityManager aMan = new Ralbevel.Spp.ActivityManager();
            aMan.ResetTakenActivity(SessionId, JobId, EmbeddedProcessCount, NodeId);
        }
        else
        {
            // Raised directly as an SPPException with the invalid-session code, so it looks the
            // same to callers as converted COM errors.
            throw new SPPException(ErrorCodesHelper.E_INVALID_SESSION_ID, 
                ErrorCodesHelper.GetErrorString(ErrorCodesHelper.E_INVALID_SESSION_ID));
        }
        
    }

    /// <summary>
    /// Validates the session once, then resets the whole array in one ActivityManager call. An
    /// invalid session throws before any activity is touched.
    /// </summary>
    public void ResetTakenActivities(string SessionId, LiveActivity[] ActivitiesToReset)
    {
        string errMsg = string.Empty;
        PlatformManager pMan = new PlatformManager();
        bool valid = pMan.ValidateSession2(SessionId, ref errMsg);

        if (valid)
        {
            Ralbevel.Spp.ActivityManager aMan = new Ralbevel.Spp.ActivityManager();
            aMan.ResetTakenActivities(SessionId, ActivitiesToReset);
        }
        else
        {
            throw new SPPException(ErrorCodesHelper.E_INVALID_SESSION_ID, 
                ErrorCodesHelper.GetErrorString(ErrorCodesHelper.E_INVALID_SESSION_ID));
        }
        
    }

    /// <summary>
    /// Returns an array of all taken activities for the specified resource; if none are found, returns NULL.
    /// </summary>
    /// <param name="SessionId"></param>
    /// <param name="ResourceId"></param>
    /// <returns></returns>
    public Ralbevel.Spp.WorkQActivity[] RetrieveAllTakenActivitiesForResource(string SessionId, string ResourceId)
    {
        WorkQActivity[] result = null;
        
        try
        {
            //Call common SPP Runtime Manager
            Ralbevel.Spp.RuntimeManager.SPPRuntimeManager runtimeMan = 
                new Ralbevel.Spp.RuntimeManager.SPPRuntimeManager();
            // Uses the shared runtime manager instead of the COM admin object held by this class.
            result = runtimeMan.RetrieveAllTakenActivitiesForResource(SessionId, ResourceId);
            
            // An empty result becomes null, so callers get null rather than a zero-length array
            // when the resource has no taken activities.
            if (result.Length == 0)
            {
                result = null;
            }
        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return result;
    }

    /// <summary>
    /// Returns an summary of activities, grouping by standard field (Metadata field if GroupByStandardField = -1) and calculating an aggregate.
    /// </summary> 
    /// <param name="SessionId">The Session ID requesting the information</param>
    /// <param name="GroupByStandardField">How the Activities are to be Grouped. loan.EnumStandardField</param>
    /// <param name="GroupByMetaDataField">Sort order of the search, only applicible if GroupByStandardField = -1. The first metadata field to sort on</param>
    /// <param name="AggregateStandardField">How the Aggregates are to be Grouped. loan.EnumStandardField</param>
    /// <param name="AggregateMetaDataField">The first metadata field to generate aggregates on, only used if AggregateStandardField equals -1</param>
    /// <param name="AggregateType">Aggregate type to return. loan.EnumAggregateType</param>
    /// <param name="Filter">The filter to apply to the search. Use null if none are being applied</param>
    /// <returns>An Array of Activity Summary Data Records</returns>
    public Ralbevel.Spp.PlatformManagerData.ActivitiesSummaryData[] GetActivitiesSummary(string SessionId,
        Int16 GroupByStandardField, string GroupByMetaDataField, Int16 AggregateStandardField, string AggregateMetaDataField,
        Int16 AggregateType, Ralbevel.Spp.PlatformManagerData.ActivitiesSummaryFilter Filter)
    {
        Ralbevel.Spp.PlatformManagerData.ActivitiesSummaryData[] actsSummaryData = null;
        
        object[] objJobIdsFilter = null;

        try 
        {	        
            // A null Filter is replaced by a default ActivitiesSummaryFilter so that its fields
            // can be read below. Only this local reference changes; the caller's variable does
            // not.
            if (Filter == null)
            {
                Filter = new Ralbevel.Spp.PlatformManagerData.ActivitiesSummaryFilter();
            }

            // Job ids are converted to an object array only when present; otherwise null is
            // passed.
            if (Filter.JobIdsFilter != null)
            {
                objJobIdsFilter = DataObjectHelper.StringArrayToObjArray(Filter.JobIdsFilter);
            }          
		
            object objReturn = null;
            object objFilter = null;
            Int16 fltOp = 0;

            object[,] field;

            // A null FieldFilter inside the filter gives a null filter array and operator 0, as in
            // the search overloads.
            if (Filter.FieldFilter != null)
            {
                field = DataObjectHelper.GetArrayFromDataObjects(Filter.FieldFilter.Filter);

                objFilter = field;
                fltOp = Filter.FieldFilter.FilterOperator;
            }           
            
            // Every filter field is passed through as stored, and the grouping and aggregate
            // settings go last. A GroupByStandardField or AggregateStandardField of -1 makes the
            // paired metadata-field name apply.
            objReturn = m_AwAdmin.GetActivitiesSummary(SessionId, Filter.StatusFilter, 
                Filter.UseResourceId, Filter.ResourceId, Filter.Grouping, Filter.UseProcessDetails, Filter.ProcessId, Filter.ProcessVersion, 
                Filter.UseNodeName, Filter.NodeName, Filter.UseStartDueDate, Filter.StartDueDate, Filter.UseEndDueDate, Filter.EndDueDate,
                Filter.UseCategoryId, Filter.CategoryId, Filter.WrkQueueDefnName, objFilter, fltOp, Filter.UsePriority, Filter.PriorityToRetrieve, 
                objJobIdsFilter, Filter.UseJobRAGStatus, Filter.JobRAGStatus, Filter.UseJobState, Filter.JobState, Filter.UseActivityRAGStatus, Filter.ActivityRAGStatus,
                Filter.UseLoanedResource,Filter.LoanedResourceID,
                GroupByStandardField, GroupByMetaDataField, AggregateStandardField,AggregateMetaDataField,AggregateType);
            
            Type typ = (new Ralbevel.Spp.PlatformManagerData.ActivitiesSummaryData()).GetType();

            actsSummaryData = ((Ralbevel.Spp.PlatformManagerData.ActivitiesSummaryData[])DataObjectHelper.GetDataObjectsFromArray(objReturn, typ));
        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            SPPException sppEx = ExceptionHelper.CreateSPPException(e);
            throw sppEx;
        }

        return actsSummaryData;
    }
    

 	/// <summary>
	/// Dispose function to release COM object
	/// </summary>
	public void Dispose()
	{		
		// Releases this wrapper's reference to the COM object immediately instead of waiting for
		// garbage collection. Any later call on this Admin instance then fails because the COM
		// object has been detached.
		if (System.Runtime.InteropServices.Marshal.IsComObject(m_AwAdmin)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_AwAdmin);
    }
}
}
