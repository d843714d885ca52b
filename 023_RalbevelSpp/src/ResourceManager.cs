/*
 * Wraps one COM resource-manager object so .NET callers get typed results and a single exception
 * type. Most public methods forward their arguments to one COM call, copy the by-ref or returned
 * variants into a new data object, and rethrow any COMException as an SPPException built by
 * ExceptionHelper. Array results arrive as untyped variants;
 * DataObjectHelper.GetDataObjectsFromArray turns them into typed arrays, with the element type
 * looked up by name. Name-based, note, rule and broadcast methods instead create a RuntimeManager
 * service object per call and translate its UserException and SystemException. The COM object is
 * created in the constructor, shared by every COM-backed method and released in Dispose, so those
 * calls must fall between the two.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AwResourceManagerLib;
using System.Linq;
using SPPBusinessProcess;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Owns one COM instance for its whole life. Only Dispose releases it, so callers should
    /// dispose each instance, for example with a using block. Methods backed by a RuntimeManager
    /// service or NotesManager do not touch that instance.
    /// </summary>
    public class ResourceManager : IDisposable
    {
        #region Member Variables

        /// <summary>
        /// Set once in the constructor and never reassigned. Every COM-backed method calls through
        /// it, and Dispose releases it without clearing the field.
        /// </summary>
        private ResourceManagerClass m_ResourceManager;

        /// <summary>
        /// Resource type code passed to both AddExternalResource and ModifyExternalResource, so
        /// case participants are created and modified under the same type. Changing this one
        /// constant keeps the two calls in step.
        /// </summary>
        private const short CaseParticipantResourceType = 32;

        #endregion

        #region Constructors

        /// <summary>
        /// If the COM object cannot be created, the COMException becomes an SPPException and
        /// construction fails, so no half-built instance ever needs disposing.
        /// </summary>
        public ResourceManager()
        {
            try
            {
                m_ResourceManager = new ResourceManagerClass();
            }
            catch (COMException error) 
            {
                // This is the translation used by every COM-backed method: the COM error is passed
                // to ExceptionHelper, and the resulting SPPException is what the caller sees
                // instead of the COMException.
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// All five arguments go to the COM AddNTGroup unchanged. Checks on the group, domain, type
        /// or server happen inside that call, and any rejection surfaces as an SPPException.
        /// </summary>
        public void AddNtGroup(string ResourceName, string NtGroupName, string DomainName, short GroupType, string ServerId)
        {
            try
            {
                m_ResourceManager.AddNTGroup(ResourceName, NtGroupName, DomainName, GroupType, ServerId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
            
        }

        /// <summary>
        /// Calls the COM GetGroupResourceInfo2 with nine by-ref variants and copies them into a new
        /// GroupResource. The short casts are unboxing conversions: a variant holding null throws
        /// NullReferenceException, and one holding another numeric type throws
        /// InvalidCastException. Neither is translated, because only COMException is caught.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.GroupResource GetGroupResourceInfo(string ResourceId)
        {
            // Every out variant starts as null, so any value the COM call leaves unset reaches the
            // casts as null. String fields then stay null, while short fields throw.
            object ResourceName = null;
            object NtId = null;
            object GroupType = null;
            object SecurityLevel = null;
            object SkillLevelMin = null;
            object SkillLevelMax = null;
            object AssociatedResources = null;
            object ServerName = null;
            object EmailAddress = null;
            Ralbevel.Spp.ResourceManagerData.GroupResource GroupResource = null;

            try
            {
                m_ResourceManager.GetGroupResourceInfo2(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin,
                     ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress);
                GroupResource = new Ralbevel.Spp.ResourceManagerData.GroupResource();
                GroupResource.ResourceName = (string)ResourceName;
                GroupResource.NtId = (string)NtId;
                GroupResource.GroupType = (short)GroupType;
                GroupResource.SecurityLevel = (short)SecurityLevel;
                GroupResource.SkillLevelMin = (short)SkillLevelMin;
                GroupResource.SkillLevelMax = (short)SkillLevelMax;
                // Associated resources are converted only when present. With none, the property
                // keeps its default value instead of receiving an empty array.
                if (AssociatedResources != null)
                {
                   // Type.GetType with a bare full name searches only the calling assembly and the
                   // core library, so the data type must live in this assembly. The true argument
                   // makes a missing type throw TypeLoadException, which is not translated.
                   Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.Resource", true);
                   // GetDataObjectsFromArray builds instances of the looked-up type from the
                   // variant array. The type name passed above and the cast here must name the
                   // same class, or the cast throws InvalidCastException.
                   GroupResource.AssociatedResources = (Ralbevel.Spp.ResourceManagerData.Resource[])DataObjectHelper.GetDataObjectsFromArray
                                                        (AssociatedResources, Type);
                }
                GroupResource.ServerName = (string)ServerName;
                GroupResource.EmailAddress = (string)EmailAddress;
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            // On a normal return this is always a freshly built object. The null initial value
            // never escapes, because every failure path throws.
            return GroupResource;
        }

		/// <summary>
		/// Same mapping as GetGroupResourceInfo, but it calls the COM GetGroupResourceInfo4, which
		/// also returns CategoryId, SupervisorId and SupervisorName. The wrapper's numeric suffix
		/// does not match the COM method's.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.GroupResource GetGroupResourceInfo2(string ResourceId)
		{
			object ResourceName = null;
			object NtId = null;
			object GroupType = null;
			object SecurityLevel = null;
			object SkillLevelMin = null;
			object SkillLevelMax = null;
			object AssociatedResources = null;
			object ServerName = null;
			object EmailAddress = null;
			object CategoryId = null;
			object SupervisorId = null;
			object SupervisorName = null;
			Ralbevel.Spp.ResourceManagerData.GroupResource GroupResource = null;

			try
			{
				m_ResourceManager.GetGroupResourceInfo4(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin,
					 ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref CategoryId,ref SupervisorId,ref SupervisorName);
				GroupResource = new Ralbevel.Spp.ResourceManagerData.GroupResource();
				GroupResource.ResourceName = (string)ResourceName;
				GroupResource.NtId = (string)NtId;
				GroupResource.GroupType = (short)GroupType;
				GroupResource.SecurityLevel = (short)SecurityLevel;
				GroupResource.SkillLevelMin = (short)SkillLevelMin;
				GroupResource.SkillLevelMax = (short)SkillLevelMax;
				if (AssociatedResources != null)
				{
					Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.Resource", true);
					GroupResource.AssociatedResources = (Ralbevel.Spp.ResourceManagerData.Resource[])DataObjectHelper.GetDataObjectsFromArray
														 (AssociatedResources, Type);
				}
				GroupResource.ServerName = (string)ServerName;
				GroupResource.EmailAddress = (string)EmailAddress;
				// The three extra fields are plain string casts, so if COM leaves them unset they
				// come back as nulls rather than causing an exception.
				GroupResource.CategoryId = (string)CategoryId;
				GroupResource.SupervisorId = (string)SupervisorId;
				GroupResource.SupervisorName = (string)SupervisorName;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return GroupResource;
		}

		/// <summary>
		/// The COM result goes straight to ObjArrayToStringArray with no null check here. How a
		/// null or empty variant is turned into a string array is decided by that helper.
		/// </summary>
		public string[] GetAssociatedMaps(string ResourceId)
		{
			string[] AssociatedMaps = null;

			try
			{
				AssociatedMaps = DataObjectHelper.ObjArrayToStringArray(m_ResourceManager.GetAssociatedMaps(ResourceId));    
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return AssociatedMaps;
		}

		/// <summary>
		/// Returns null when the COM call returns null, and otherwise a typed Resource array.
		/// Callers must test for null rather than expect an empty array.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.Resource[] GetAssociatedGroups(string ResourceId)
        {
            Ralbevel.Spp.ResourceManagerData.Resource[] AssociatedGroups = null;
            object obj = null;

			try
			{
				obj = m_ResourceManager.GetAssociatedGroups(ResourceId);
				if (obj != null)
				{
					Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.Resource", true);
					AssociatedGroups = (Ralbevel.Spp.ResourceManagerData.Resource[])DataObjectHelper.GetDataObjectsFromArray(obj, Type);
				}
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return AssociatedGroups;
		}

        /// <summary>
        /// Follows the same null-or-typed-array contract as GetAssociatedGroups but takes no
        /// argument, so the choice of hardware groups rests entirely with the COM call.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.Resource[] GetHardwareGroups()
        {
            Ralbevel.Spp.ResourceManagerData.Resource[] HardwareGroups = null;
            object obj = null;
            
			try
			{
				obj = m_ResourceManager.GetHardwareGroups();
				if (obj != null)
				{
					Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.Resource", true);
					HardwareGroups = (Ralbevel.Spp.ResourceManagerData.Resource[])DataObjectHelper.GetDataObjectsFromArray(obj, Type);
				}
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
            
			return HardwareGroups;
        }

        /// <summary>
        /// Software counterpart of GetHardwareGroups. A null COM result is returned as null, not as
        /// an empty array.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.Resource[] GetSoftwareGroups()
        {
            Ralbevel.Spp.ResourceManagerData.Resource[] SoftwareGroups = null;
            object obj = null;
            
			try
			{
				obj = m_ResourceManager.GetSoftwareGroups();
				if (obj != null)
				{
					Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.Resource", true);
					SoftwareGroups = (Ralbevel.Spp.ResourceManagerData.Resource[])DataObjectHelper.GetDataObjectsFromArray(obj, Type);
				}
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
            
			return SoftwareGroups;
        }

        /// <summary>
        /// Worker-group counterpart of the two methods above. The null check before conversion
        /// means the helper only ever receives a non-null variant.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.Resource[] GetWorkerGroups()
        {
            Ralbevel.Spp.ResourceManagerData.Resource[] WorkerGroups = null;
            object obj = null;

			try
			{
				obj = m_ResourceManager.GetWorkerGroups();
				if (obj != null)
				{
					Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.Resource", true);
					WorkerGroups = (Ralbevel.Spp.ResourceManagerData.Resource[])DataObjectHelper.GetDataObjectsFromArray(obj, Type);
				}
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return WorkerGroups;
        }

        /// <summary>
        /// Calls the COM GetResourceInfo2 and converts the result into ResourceDetails objects
        /// rather than Resource. A null COM result gives a null return value.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ResourceDetails[] GetResourceInfo()
        {
            Ralbevel.Spp.ResourceManagerData.ResourceDetails[] ResourceInfo = null;
			object obj = null;
            
			try
            {
				obj = m_ResourceManager.GetResourceInfo2();
				if (obj != null)
				{
					Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceDetails", true);
					ResourceInfo = (Ralbevel.Spp.ResourceManagerData.ResourceDetails[])DataObjectHelper.GetDataObjectsFromArray(obj, Type);
				}
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
            
			return ResourceInfo;
        }

        /// <summary>
        /// The returned variant is unboxed straight to bool. A null or non-bool variant throws
        /// outside the COMException handler, so it reaches the caller untranslated.
        /// </summary>
        public bool IsLoggedOn(string ResourceId)
        {
            try
            {
                return (bool) m_ResourceManager.IsLoggedOn(ResourceId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// The result object is created before the COM call. Any COM failure still throws, so a
        /// half-filled object is never returned. Type must come back as a boxed short and ServerId
        /// as a string or null.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ResourceServerInfo GetTypeAndServerId(string ResourceId)
        {
            // This local named Type shadows System.Type inside the method and holds the numeric
            // resource type code that COM returns by reference.
            object Type = null;
            object ServerId = null;
            Ralbevel.Spp.ResourceManagerData.ResourceServerInfo Resource = new Ralbevel.Spp.ResourceManagerData.ResourceServerInfo();

            try
            {
                m_ResourceManager.GetTypeandServerID(ResourceId, ref Type, ref ServerId);
                Resource.Type = (short)Type;
                Resource.ServerId = (string)ServerId;
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resource; 
        }

        /// <summary>
        /// Both durations are forwarded as given. Their unit and any rule about negative or zero
        /// values belong to the COM side.
        /// </summary>
        public void UpdatePerformanceValues(string ResourceId, int TargetDuration, int ActualDuration)
        {
            try
            {
                m_ResourceManager.UpdatePerformanceValues(ResourceId, TargetDuration, ActualDuration);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Fills a ResourcePerformanceValues from two by-ref variants. The int casts throw on null,
        /// so the method returns normally only when COM fills both durations with boxed ints.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ResourcePerformanceValues GetPerformanceValues(string ResourceId)
        {
            object TargetDuration = null;
            object ActualDuration = null;
            Ralbevel.Spp.ResourceManagerData.ResourcePerformanceValues PerformanceValues = null;

            try
            {
                m_ResourceManager.GetPerformanceValues(ResourceId, ref TargetDuration, ref ActualDuration);
                PerformanceValues = new Ralbevel.Spp.ResourceManagerData.ResourcePerformanceValues();
                PerformanceValues.TargetDuration = (int)TargetDuration;
                PerformanceValues.ActualDuration = (int)ActualDuration;
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return PerformanceValues;
        }

        /// <summary>
        /// Looks up a resource id from an NT account name. The string cast lets a null variant
        /// through as null, so an unmatched name yields either null or an SPPException, depending
        /// on what the COM call does.
        /// </summary>
        public string GetResourceId(string ResourceNtName)
        {
            try
            {
                return (string)m_ResourceManager.GetResourceID(ResourceNtName);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Takes no resource id, so the scope of the reset is whatever the COM call applies. This
        /// wrapper adds only the error translation.
        /// </summary>
        public void ResetLogonStatus()
        {
            try
            {
                m_ResourceManager.ResetLogonStatus();
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Unlike the group getters above, this method has no null check before
        /// GetDataObjectsFromArray, so a null COM result is handed to the helper as it is. Both
        /// levels are forwarded unchanged as shorts.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ResourceServerInfo[] GetWorkerResources(short SkillLevel, short SecurityLevel)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.ResourceServerInfo[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetWorkerResources(SkillLevel, SecurityLevel);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceServerInfo", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.ResourceServerInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);

            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

        /// <summary>
        /// ResourceType is a raw short code passed to COM. Elsewhere in this class the same kind of
        /// code is compared against casts of BusinessLayer.ResourceType members.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.Resource[] GetResourcesOfType(short ResourceType)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.Resource[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetResourcesOfType(ResourceType);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.Resource", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.Resource[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

        /// <summary>
        /// Resolves an id to its name, server, type code and a Found flag. Type must unbox as short
        /// and Found as bool, so both variants must be filled even when the resource is not found.
        /// The broadcast methods below call this once per recipient.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ResourceServerWithFoundInfo GetResourceDetails(string ResourceId)
        {
            object ResourceName = null;
            object ServerId = null;
            object Type = null;
            object Found = null;
            Ralbevel.Spp.ResourceManagerData.ResourceServerWithFoundInfo Resource = null;

            try
            {
                m_ResourceManager.GetResourceDetails(ResourceId, ref ResourceName, ref ServerId, ref Type, ref Found);
                Resource = new Ralbevel.Spp.ResourceManagerData.ResourceServerWithFoundInfo();
                Resource.ResourceName = (string)ResourceName;
                Resource.ServerId = (string)ServerId;
                Resource.Type = (short)Type;
                Resource.Found = (bool)Found;
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
            
            return Resource;

        }

        /// <summary>
        /// RemoteServerId and SyncStyle are forwarded unchanged. What each SyncStyle value does is
        /// defined by the COM call.
        /// </summary>
        public void Synchronise(string RemoteServerId, short SyncStyle)
        {
            try
            {
                m_ResourceManager.Synchronise(RemoteServerId, SyncStyle);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// DestinationResourceManager is typed as object and passed straight to COM without any
        /// check here. Whatever the COM Transfer expects must be supplied by the caller.
        /// </summary>
        public void Transfer(string ResourceId, short TransferAction, Object DestinationResourceManager)
        {
            try
            {
                m_ResourceManager.Transfer(ResourceId, TransferAction, DestinationResourceManager);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Calls the COM DeleteResourceofOrigin. The wrapper's name differs from the COM method's
        /// only in having a plural.
        /// </summary>
        public void DeleteResourcesofOrigin(string OriginId)
        {
            try
            {
                m_ResourceManager.DeleteResourceofOrigin(OriginId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// The returned variant is unboxed to bool, so a null result throws NullReferenceException
        /// rather than reading as false.
        /// </summary>
        public bool VerifySynchronise(string DestinationServerID)
        {
            try
            {
                return (bool) m_ResourceManager.VerifySynchronise(DestinationServerID);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// The DateTime is marshalled to COM as given. No conversion to local time or UTC happens
        /// in this wrapper.
        /// </summary>
        public void UpdateLastActiveTime(string ResourceId, DateTime LastActiveTime)
        {
            try
            {
                m_ResourceManager.UpdateLastActiveTime(ResourceId, LastActiveTime);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// The string cast passes a null variant through as null, which is how a resource without a
        /// supervisor, if COM reports it that way, reaches the caller.
        /// </summary>
        public string GetResourceIdOfSupervisor(string ResourceId)
        {
            try
            {
                return (string)m_ResourceManager.GetResourceIDOfSupervisor(ResourceId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Makes exactly the same COM call with the same argument as GetResourceIdOfSupervisor, so
        /// the two methods return identical results.
        /// </summary>
        public string GetResourceIdOfSupervisor2(string ResourceId)
        {
            try
            {
                return (string)m_ResourceManager.GetResourceIDOfSupervisor(ResourceId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Both durations go to COM as ints in the order expected then actual. Swapping them would
        /// not be caught here, because both have the same type.
        /// </summary>
        public void ActivityComplete(string ResourceId, int ExpectedDuration, int Duration)
        {
            try
            {
                m_ResourceManager.ActivityComplete(ResourceId, ExpectedDuration, Duration);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Forwards the id and duration only. Any bookkeeping for the cancelled activity is done by
        /// the COM call.
        /// </summary>
        public void CancelActivity(string ResourceId, int Duration)
        {
            try
            {
                m_ResourceManager.CancelActivity(ResourceId, Duration);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Takes only a server id. All transfer logic and its failure modes live in the COM
        /// BatchTransfer.
        /// </summary>
        public void BatchTransfer(string ServerId)
        {
            try
            {
                m_ResourceManager.BatchTransfer(ServerId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Converts the workers of one server into ServerResource objects. There is no null check,
        /// so a null COM result goes to GetDataObjectsFromArray unchanged.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ServerResource[] GetWorkersForServer(string ServerId)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.ServerResource[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetWorkersForServer(ServerId);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ServerResource", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.ServerResource[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

        /// <summary>
        /// Same conversion as GetWorkersForServer, applied to the worker groups of the server.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ServerResource[] GetWorkerGroupsForServer(string ServerId)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.ServerResource[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetWorkerGroupsForServer(ServerId);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ServerResource", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.ServerResource[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
            return Resources;
        }

        /// <summary>
        /// Lists the members of one group on one server as ServerResource objects. Both ids are
        /// forwarded unchanged.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ServerResource[] GetMembersInGroupForServer(string ResourceId, string ServerId)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.ServerResource[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetMembersInGroupForServer(ResourceId, ServerId);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ServerResource", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.ServerResource[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

        /// <summary>
        /// Fills a RuntimeResourceDetails from four by-ref variants. The COM call takes
        /// SkillLevelMin before SkillLevelMax, while the locals are declared in the opposite order,
        /// so any edit to the argument list must keep the min and max positions matched.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.RuntimeResourceDetails GetRuntimeResourceInfo(string ResourceId)
        {
            object ResourceName = null;
            object SecurityLevel = null;
            object SkillLevelMax = null;
            object SkillLevelMin = null;
            Ralbevel.Spp.ResourceManagerData.RuntimeResourceDetails Resource = null;

            try
            {
                m_ResourceManager.GetRuntimeResourceInfo(ResourceId, ref ResourceName, ref SecurityLevel, ref SkillLevelMin, ref SkillLevelMax);
                Resource = new Ralbevel.Spp.ResourceManagerData.RuntimeResourceDetails();
                Resource.ResourceName = (string)ResourceName;
                Resource.SecurityLevel = (short)SecurityLevel;
                Resource.SkillLevelMin = (short)SkillLevelMin;
                Resource.SkillLevelMax = (short)SkillLevelMax;

            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resource;
        }

        /// <summary>
        /// Returns resources of one type together with their servers, as ServerResource objects.
        /// The type code is a raw short, as in GetResourcesOfType.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ServerResource[] GetResourcesAndServersOfType(short ResourceType)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.ServerResource[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetResourcesAndServersOfType(ResourceType);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ServerResource", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.ServerResource[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

        /// <summary>
        /// Calls the COM GetGroupResourceInfoWithServerNames2 and returns a ServerGroupResource.
        /// Unlike GetGroupResourceInfo, its associated resources are converted to ServerResource,
        /// so the type name below and the cast must change together.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ServerGroupResource GetGroupResourceInfoWithServerNames(string ResourceId)
        {
            object ResourceName = null;
            object NtId = null;
            object GroupType = null;
            object SecurityLevel = null;
            object SkillLevelMin = null;
            object SkillLevelMax = null;
            object AssociatedResources = null;
            object ServerName = null;
            object EmailAddress = null;
            Ralbevel.Spp.ResourceManagerData.ServerGroupResource GroupResource = null;

            try
            {
                m_ResourceManager.GetGroupResourceInfoWithServerNames2(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin,
                     ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress);
                GroupResource = new Ralbevel.Spp.ResourceManagerData.ServerGroupResource();
                GroupResource.ResourceName = (string)ResourceName;
                GroupResource.NtId = (string)NtId;
                GroupResource.GroupType = (short)GroupType;
                GroupResource.SecurityLevel = (short)SecurityLevel;
                GroupResource.SkillLevelMin = (short)SkillLevelMin;
                GroupResource.SkillLevelMax = (short)SkillLevelMax;
                if (AssociatedResources != null)
                {
                    Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ServerResource", true);
                    GroupResource.AssociatedResources = (Ralbevel.Spp.ResourceManagerData.ServerResource[])DataObjectHelper.GetDataObjectsFromArray
                                                         (AssociatedResources, Type);
                }
                GroupResource.ServerName = (string)ServerName;
                GroupResource.EmailAddress = (string)EmailAddress;
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return GroupResource;
        }

        /// <summary>
        /// The managerial level is forwarded as a short filter. Rows come back as
        /// SupervisorSubordinateInfo objects, with no null check before conversion.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] GetSupervisors(short ManagerialLevel)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetSupervisors(ManagerialLevel);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

        /// <summary>
        /// Restricts the subordinates of one resource to a managerial level. The same
        /// SupervisorSubordinateInfo conversion as GetSupervisors is used.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] GetDirectSubordinatesUsingManagerialLevel(string ResourceId, short ManagerialLevel)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetDirectSubordinatesUsingManagerialLevel(ResourceId, ManagerialLevel);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

        /// <summary>
        /// Adds a membership by id. Failures such as an unknown id, if COM rejects them, surface as
        /// SPPException.
        /// </summary>
        public void AddResourceToGroup(string ResourceId, string GroupId)
        {
            try
            {
                m_ResourceManager.AddResourceToGroup(ResourceId, GroupId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Mirror of AddResourceToGroup. Both ids are forwarded unchanged.
        /// </summary>
        public void RemoveResourceFromGroup(string ResourceId, string GroupId)
        {
            try
            {
                m_ResourceManager.RemoveResourceFromGroup(ResourceId, GroupId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }		

        /// <summary>
        /// Works with names rather than ids, calling the COM AddResourceToGroupUsingUserID with
        /// resource name first and group name second.
        /// </summary>
        public void AddResourceToGroupUsingUserID(string ResourceName, string GroupName)
        {
            try
            {
                m_ResourceManager.AddResourceToGroupUsingUserID(ResourceName, GroupName);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Name-based mirror of AddResourceToGroupUsingUserID. The wrapper spells Id where the COM
        /// method spells ID.
        /// </summary>
        public void RemoveResourceFromGroupUsingUserId(string ResourceName, string GroupName)
        {
            try
            {
                m_ResourceManager.RemoveResourceFromGroupUsingUserID(ResourceName, GroupName);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

		/// <summary>
		/// The argument order is reversed from the single-resource version: the group name comes
		/// first. The string array is converted to object[] because the COM method takes a variant
		/// array. The conversion sits inside the try, but only COM errors are translated.
		/// </summary>
		public void AddResourcesToGroupUsingUserID(string GroupName, string[] ResourceNames)
		{
			try
			{
                object[] array = DataObjectHelper.StringArrayToObjArray(ResourceNames);
                m_ResourceManager.AddResourcesToGroupUsingUserID(GroupName, array);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

        /// <summary>
        /// Bulk mirror of AddResourcesToGroupUsingUserID, with the same group-first order and the
        /// same object[] conversion.
        /// </summary>
        public void RemoveResourcesFromGroupUsingUserId(string GroupName, string[] ResourceNames)
        {
            try
            {
                object[] array = DataObjectHelper.StringArrayToObjArray(ResourceNames);
                m_ResourceManager.RemoveResourcesFromGroupUsingUserID(GroupName, array);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }
		
        /// <summary>
        /// Name-to-id lookup returning the COM string unchanged, so a null variant becomes a null
        /// id.
        /// </summary>
        public string GetIdFromResourceName(string ResourceName)
        {
            try
            {
                return (string)m_ResourceManager.GetIDFromResourceName(ResourceName);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Membership test by ids. The result must come back as a boxed bool for the unboxing to
        /// succeed.
        /// </summary>
        public bool IsResourceInGroup(string ResourceId, string GroupId)
        {
            try
            {
                return (bool) m_ResourceManager.IsResourceInGroup(ResourceId, GroupId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Calls the COM GetResourceEmailAddress2. A missing address comes back as null only if COM
        /// returns a null variant.
        /// </summary>
        public string GetResourceEmailAddress(string ResourceId)
        {
            try
            {
                return (string)m_ResourceManager.GetResourceEmailAddress2(ResourceId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Each bool is paired with the value after it, and all six arguments are forwarded. How a
        /// false flag changes the query is decided by the COM call. The result is always converted,
        /// with no null check.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ResourceSkillAndSecurityInfo[] GetResourcesWithSkillAndSecurity
               (bool UseSkillLevel, short SkillLevel, bool UseSecurityLevel, short SecurityLevel, bool UseGroupResourceId, string GroupResourceId)
        {
            Ralbevel.Spp.ResourceManagerData.ResourceSkillAndSecurityInfo[] Resources = null;
            object obj = null;

            try
            {
                obj = m_ResourceManager.GetResourcesWithSkillAndSecurity(UseSkillLevel, SkillLevel, UseSecurityLevel,
                      SecurityLevel, UseGroupResourceId, GroupResourceId);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceSkillAndSecurityInfo", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.ResourceSkillAndSecurityInfo[])DataObjectHelper.GetDataObjectsFromArray(obj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

        /// <summary>
        /// Same filter as GetResourcesWithSkillAndSecurity, except that the group is named rather
        /// than identified and there is no flag for it.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ResourceSkillAndSecurityInfo[] GetResourcesWithSkillAndSecurityUsingGroupName
               (bool UseSkillLevel, short SkillLevel, bool UseSecurityLevel, short SecurityLevel, string GroupResourceName)
        {
            Ralbevel.Spp.ResourceManagerData.ResourceSkillAndSecurityInfo[] Resources = null;
            object obj = null;

            try
            {
                obj = m_ResourceManager.GetResourcesWithSkillAndSecurityUsingGroupName(UseSkillLevel, SkillLevel, UseSecurityLevel,
                      SecurityLevel, GroupResourceName);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceSkillAndSecurityInfo", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.ResourceSkillAndSecurityInfo[])DataObjectHelper.GetDataObjectsFromArray(obj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }
		
        /// <summary>
        /// Counts activities for one resource. Each Use flag is paired with the value after it, and
        /// ResourcesIncluded is a raw short forwarded unchanged. The count variant must unbox as
        /// int.
        /// </summary>
        public int GetNumberOfActivitiesAssignedToResource(string ResourceId, bool UseActivityName, string ActivityName,
                   bool UseProcessId, string ProcessId, short ResourcesIncluded)
        {
            try
            {
                return (int)m_ResourceManager.GetNumberOfActivitiesAssignedToResource(ResourceId, UseActivityName, ActivityName,
                        UseProcessId, ProcessId, ResourcesIncluded);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Name-based twin of GetNumberOfActivitiesAssignedToResource, with the same argument order
        /// and the same int unboxing.
        /// </summary>
        public int GetNumberOfActivitiesAssignedToResourceUsingResName(string ResourceName, bool UseActivityName, string ActivityName,
                   bool UseProcessId, string ProcessId, short ResourcesIncluded)
        {
            try
            {
                return (int)m_ResourceManager.GetNumberOfActivitiesAssignedToResourceUsingResName(ResourceName, UseActivityName, ActivityName,
                        UseProcessId, ProcessId, ResourcesIncluded);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// The string cast passes a null variant through as null.
        /// </summary>
        public string GetResourceName(string ResourceId)
        {
            try
            {
                return (string)m_ResourceManager.GetResourceName(ResourceId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Forwards the type code, category id and category resource id, then converts the rows
        /// into CategoryBasedResourceInfo objects.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.CategoryBasedResourceInfo[] GetResInSystemOfTypeUsingCategory(short ResourceType, string CategoryId, string CategoryResourceId)
        {
            Ralbevel.Spp.ResourceManagerData.CategoryBasedResourceInfo[] Resources = null;
            object obj = null;
            try
            {
                obj = m_ResourceManager.GetResInSystemOfTypeUsingCategory(ResourceType, CategoryId, CategoryResourceId);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.CategoryBasedResourceInfo", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.CategoryBasedResourceInfo[])DataObjectHelper.GetDataObjectsFromArray(obj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

		/// <summary>
		/// Calls the COM GetWorkerResourceInfo3 and copies sixteen by-ref variants into a
		/// WorkerResourceInfo. Each numeric field is unboxed to an exact type: shorts for levels
		/// and PeriodType, doubles for the two rates, and bool for HasPassword.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo GetWorkerResourceInfo(string ResourceId)
		{
			object pResourceName = null;
			object pSecurityLevel = null;
			object pSkillLevelMin = null;
			object pSkillLevelMax = null;
			object pPeriodType = null;
			object pVarRate = null;
			object pFixedRate = null;
			object pSupervisorId = null;
			object pSupervisorName = null;
			object pManagerialLevel = null;
			object pNtId = null;
			object pServerId = null;
			object pHasPassword = null;
			object pEmailAddress = null;
			object pCategoryId = null;
			object pWorkingCategoryName = null;
			Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo Resource = null;

			try
			{
                // The order of the by-ref arguments must match the COM signature exactly, because
                // every one is an object and the compiler cannot catch a swap.
                m_ResourceManager.GetWorkerResourceInfo3(ResourceId, ref pResourceName, ref pSecurityLevel, ref pSkillLevelMin, ref pSkillLevelMax, ref pPeriodType
					                                     , ref pVarRate, ref pFixedRate, ref pSupervisorId, ref pSupervisorName, ref pManagerialLevel
					                                     , ref pNtId, ref pServerId, ref pHasPassword, ref pEmailAddress, ref pCategoryId
					                                     , ref pWorkingCategoryName);
                Resource = new Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo();
                Resource.ResourceName = (string)pResourceName;
                Resource.SecurityLevel = (short)pSecurityLevel;
                Resource.SkillLevelMin = (short)pSkillLevelMin;
                Resource.SkillLevelMax = (short)pSkillLevelMax;
                Resource.PeriodType = (short)pPeriodType;
                Resource.VarRate = (double)pVarRate;
                Resource.FixedRate = (double)pFixedRate;
                Resource.SupervisorId = (string)pSupervisorId;
                Resource.SupervisorName = (string)pSupervisorName;
                Resource.ManagerialLevel = (short)pManagerialLevel;
                Resource.NtId = (string)pNtId;
                Resource.ServerId = (string)pServerId;
                // HasPassword is the only bool here. A null variant throws rather than defaulting
                // to false.
                Resource.HasPassword = (bool)pHasPassword;
                Resource.EmailAddress = (string)pEmailAddress;
				Resource.CategoryId = (string)pCategoryId;
				// The property is named WorkingCategory but receives the working category name
				// variant, not an id.
				Resource.WorkingCategory = (string)pWorkingCategoryName;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resource;
		}

		/// <summary>
		/// Calls the COM GetWorkerResourceInfo4, which adds WorkingGroup to the fields of
		/// GetWorkerResourceInfo, and fills a WorkerResourceInfo1 instead.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo1 GetWorkerResourceInfo4(string ResourceId)
		{
			object pResourceName = null;
			object pSecurityLevel = null;
			object pSkillLevelMin = null;
			object pSkillLevelMax = null;
			object pPeriodType = null;
			object pVarRate = null;
			object pFixedRate = null;
			object pSupervisorId = null;
			object pSupervisorName = null;
			object pManagerialLevel = null;
			object pNtId = null;
			object pServerId = null;
			object pHasPassword = null;
			object pEmailAddress = null;
			object pCategoryId = null;
			object pWorkingCategoryName = null;
            object pWorkingGroup = null;
            Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo1 Resource = null;

			try
			{
				m_ResourceManager.GetWorkerResourceInfo4(ResourceId, ref pResourceName, ref pSecurityLevel, ref pSkillLevelMin, ref pSkillLevelMax, ref pPeriodType
													 , ref pVarRate, ref pFixedRate, ref pSupervisorId, ref pSupervisorName, ref pManagerialLevel
													 , ref pNtId, ref pServerId, ref pHasPassword, ref pEmailAddress, ref pCategoryId
													 , ref pWorkingCategoryName, ref pWorkingGroup);
                Resource = new Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo1();
                Resource.ResourceName = (string)pResourceName;
                Resource.SecurityLevel = (short)pSecurityLevel;
                Resource.SkillLevelMin = (short)pSkillLevelMin;
                Resource.SkillLevelMax = (short)pSkillLevelMax;
                Resource.PeriodType = (short)pPeriodType;
                Resource.VarRate = (double)pVarRate;
                Resource.FixedRate = (double)pFixedRate;
                Resource.SupervisorId = (string)pSupervisorId;
                Resource.SupervisorName = (string)pSupervisorName;
                Resource.ManagerialLevel = (short)pManagerialLevel;
                Resource.NtId = (string)pNtId;
                Resource.ServerId = (string)pServerId;
                Resource.HasPassword = (bool)pHasPassword;
                Resource.EmailAddress = (string)pEmailAddress;
				Resource.CategoryId = (string)pCategoryId;
				Resource.WorkingCategory = (string)pWorkingCategoryName;
				// The one field GetWorkerResourceInfo lacks. As a string cast, it stays null if
				// COM leaves it unset.
				Resource.WorkingGroup = (string)pWorkingGroup;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resource;
		}

        /// <summary>
        /// Calls the COM ModifyWorkerResource3 with all sixteen values in the same order.
        /// PasswordChanged and Password are forwarded side by side without being inspected here.
        /// </summary>
        public void ModifyWorkerResource(string ResourceId, string ResourceName, string NtResourceName, short SecurityLevel, 
                    short SkillLevelMin, short SkillLevelMax, short PeriodType, double VarRate, double FixedRate, string SupervisorId,
                    short ManagerialLevel, bool PasswordChanged, string Password, string EmailAddress, string CategoryId, string WorkingCategoryId)
        {
            try
            {
				m_ResourceManager.ModifyWorkerResource3(ResourceId, ResourceName, NtResourceName, SecurityLevel, SkillLevelMin, SkillLevelMax, PeriodType,
                                                            VarRate, FixedRate, SupervisorId, ManagerialLevel, PasswordChanged, Password, 
												            EmailAddress, CategoryId, WorkingCategoryId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Calls the COM ModifyHardwareResource2. The rates go as doubles and PeriodType as a raw
        /// short.
        /// </summary>
        public void ModifyHardwareResource(string ResourceId, string ResourceName, short PeriodType, double VarRate, 
                                      double FixedRate, string CategoryId)
        {
            try
            {
                m_ResourceManager.ModifyHardwareResource2(ResourceId, ResourceName, PeriodType, VarRate, FixedRate,
													CategoryId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Software twin of ModifyHardwareResource, calling the COM ModifySoftwareResource2 with
        /// the same argument order.
        /// </summary>
        public void ModifySoftwareResource(string ResourceId, string ResourceName, short PeriodType, double VarRate,
                                      double FixedRate, string CategoryId)
        {
            try
            {
                m_ResourceManager.ModifySoftwareResource2(ResourceId, ResourceName, PeriodType, VarRate, FixedRate,
													CategoryId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// A null AssociatedResources is sent as a null variant, while any non-null array, even an
        /// empty one, is converted to object[]. The COM ModifyGroupResource3 therefore receives
        /// distinct values for no list and an empty list.
        /// </summary>
        public void ModifyGroupResource(string ResourceId, string ResourceName, string NtName, short SecurityLevel, 
                    short SkillLevelMin, short SkillLevelMax, string[] AssociatedResources, string EmailAddress, string CategoryId)
        {
            try
            {
                // Declared as object so that it can carry either the converted array or null into
                // the COM call.
                object arr;

                if (AssociatedResources != null)
				{
					arr = DataObjectHelper.StringArrayToObjArray(AssociatedResources);
				}
				else
				{
					arr = null;
				}

                m_ResourceManager.ModifyGroupResource3(ResourceId, ResourceName, NtName, SecurityLevel, SkillLevelMin, 
                                                        SkillLevelMax, arr, EmailAddress, CategoryId);

            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

		/// <summary>
		/// Same as ModifyGroupResource, but calls the COM ModifyGroupResource5 with an extra
		/// SupervisorId. ModifyGroupResource4 uses this method after resolving names to ids.
		/// </summary>
		public void ModifyGroupResource2(string ResourceId, string ResourceName, string NtName, short SecurityLevel, 
						short SkillLevelMin, short SkillLevelMax, string[] AssociatedResources, string EmailAddress, 
						string CategoryId,string SupervisorId)
		{
			try
			{
				object arr;

				if (AssociatedResources != null)
				{
					arr = DataObjectHelper.StringArrayToObjArray(AssociatedResources);
				}
				else
				{
					arr = null;
				}

				m_ResourceManager.ModifyGroupResource5(ResourceId, ResourceName, NtName, SecurityLevel, SkillLevelMin, 
														SkillLevelMax, arr, EmailAddress, CategoryId,SupervisorId);

			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

        /// <summary>
        /// Calls the COM AddSoftwareResource2. The caller supplies ResourceId, and the method
        /// returns nothing.
        /// </summary>
        public void AddSoftwareResource(string ResourceName, string ResourceId, short PeriodType,
                                        double VarRate, double FixedRate, string ServerId, string CategoryId)
        {
            try
            {
                m_ResourceManager.AddSoftwareResource2(ResourceName, ResourceId, PeriodType,
                                                        VarRate, FixedRate, ServerId, CategoryId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Hardware twin of AddSoftwareResource, calling the COM AddHardwareResource2.
        /// </summary>
        public void AddHardwareResource(string ResourceName, string ResourceId, short PeriodType, double VarRate,
                                        double FixedRate, string ServerId, string CategoryId)
        {
            try
            {
                m_ResourceManager.AddHardwareResource2(ResourceName, ResourceId, PeriodType, VarRate,
                                                        FixedRate, ServerId, CategoryId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Calls the COM AddGroupResource3 and, like ModifyGroupResource, sends null for a missing
        /// list and object[] for any supplied one.
        /// </summary>
        public void AddGroupResource(string ResourceName, string ResourceId, short GroupType, short SecurityLevel, 
                    short SkillLevelMin, short SkillLevelMax, string[] AssociatedResources, string ServerId, string EmailAddress, string CategoryId)
        {
            try
            {
                object arr;

                if (AssociatedResources != null)
				{
					arr = DataObjectHelper.StringArrayToObjArray(AssociatedResources);
				}
				else
				{
					arr = null;
				}
                m_ResourceManager.AddGroupResource3(ResourceName, ResourceId, GroupType, SecurityLevel, SkillLevelMin,
                                                SkillLevelMax, arr, ServerId, EmailAddress, CategoryId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

		/// <summary>
		/// The list is converted before the try block, so the conversion runs outside the COM error
		/// translation. The COM call is AddGroupResource4, which adds SupervisorId.
		/// </summary>
		public void AddGroupResource2(string ResourceName, string ResourceId, short GroupType, short SecurityLevel, 
					                                     short SkillLevelMin, short SkillLevelMax, string[] AssociatedResources, string ServerId
					                                     , string EmailAddress, string CategoryId, string SupervisorId)
		{
			object arr;

			if (AssociatedResources != null)
			{
				arr = DataObjectHelper.StringArrayToObjArray(AssociatedResources);
			}
			else
			{
				arr = null;
			}

			try
			{
				m_ResourceManager.AddGroupResource4(ResourceName, ResourceId, GroupType, SecurityLevel, 
														SkillLevelMin, SkillLevelMax, arr, ServerId, EmailAddress, 
														CategoryId,SupervisorId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Returns the group id produced by the COM AddGroupResource5. GroupId starts as
		/// string.Empty, but on success it is always replaced, possibly by null if COM returns a
		/// null variant. AddGroupResource5 below delegates here.
		/// </summary>
		public string AddGroupResource3(string ResourceName, string ResourceId, short GroupType, short SecurityLevel, 
														 short SkillLevelMin, short SkillLevelMax, string[] AssociatedResources, string ServerId
														, string EmailAddress, string CategoryId, string SupervisorId)
		{
			string GroupId = string.Empty;
			object arr;

			if (AssociatedResources != null)
			{
				arr = DataObjectHelper.StringArrayToObjArray(AssociatedResources);
			}
			else
			{
				arr = null;
			}

			try
			{
				GroupId = (string)m_ResourceManager.AddGroupResource5(ResourceName, ResourceId, GroupType, SecurityLevel, 
														SkillLevelMin, SkillLevelMax, arr, ServerId, EmailAddress, 
														CategoryId, SupervisorId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
			
			return GroupId;
		}

        /// <summary>
        /// Calls the COM AddUserResource3 and returns the string it produces. ValidateNtUser and
        /// Password are forwarded without any check here.
        /// </summary>
        public string AddUserResource(string ResourceName, string NtUserName, string ResourceId, short PeriodType, double VarRate, 
                    double FixedRate, short SecurityLevel, short SkillLevelMin, short SkillLevelMax, string SupervisorId, 
                    short ManagerialLevel, string ServerId, bool ValidateNtUser, string Password, string EmailAddress, 
				    string CategoryId, string WorkingCategoryId)
        {
            try
            {
				return (string)m_ResourceManager.AddUserResource3(ResourceName, NtUserName, ResourceId, PeriodType, VarRate, 
                                                        FixedRate, SecurityLevel, SkillLevelMin, SkillLevelMax, SupervisorId, 
                                                        ManagerialLevel, ServerId, ValidateNtUser, Password, EmailAddress, 
											            CategoryId, WorkingCategoryId);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

		/// <summary>
		/// Same as AddUserResource with one extra WorkingGroupId, forwarded to the COM
		/// AddUserResource4.
		/// </summary>
		public string AddUserResource4(string ResourceName, string NtUserName, string ResourceId, short PeriodType, double VarRate,
					double FixedRate, short SecurityLevel, short SkillLevelMin, short SkillLevelMax, string SupervisorId,
					short ManagerialLevel, string ServerId, bool ValidateNtUser, string Password, string EmailAddress,
					string CategoryId, string WorkingCategoryId, string WorkingGroupId)
		{
			try
			{
				return (string)m_ResourceManager.AddUserResource4(ResourceName, NtUserName, ResourceId, PeriodType, VarRate,
													    FixedRate, SecurityLevel, SkillLevelMin, SkillLevelMax, SupervisorId,
													    ManagerialLevel, ServerId, ValidateNtUser, Password, EmailAddress,
													    CategoryId, WorkingCategoryId, WorkingGroupId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}
		
        /// <summary>
        /// Calls the COM GetHardwareResourceInfo2 and fills a NonHumanResourceInfo. The rates must
        /// unbox as double and PeriodType as short.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.NonHumanResourceInfo GetHardwareResourceInfo(string ResourceId)
        {
            object pResourceName = null;
            object pPeriodType = null;
            object pVarRate = null;
            object pFixedRate = null;
            object pServerName = null;
			object pCategoryId = null;
            Ralbevel.Spp.ResourceManagerData.NonHumanResourceInfo Resource = null;

            try
            {
                m_ResourceManager.GetHardwareResourceInfo2(ResourceId, ref pResourceName, ref pPeriodType, ref pVarRate, ref pFixedRate,
                                 ref pServerName, ref pCategoryId);
                Resource = new Ralbevel.Spp.ResourceManagerData.NonHumanResourceInfo();
                Resource.ResourceName = (string)pResourceName;
                Resource.PeriodType = (short)pPeriodType;
                Resource.VarRate = (double)pVarRate;
                Resource.FixedRate = (double)pFixedRate;
                Resource.ServerName = (string)pServerName;
				Resource.CategoryId = (string)pCategoryId;
			}
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resource;
        }

        /// <summary>
        /// Software twin of GetHardwareResourceInfo. It returns the same NonHumanResourceInfo type,
        /// so callers cannot tell the two apart from the result alone.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.NonHumanResourceInfo GetSoftwareResourceInfo(string ResourceId)
        {
            object pResourceName = null;
            object pPeriodType = null;
            object pVarRate = null;
            object pFixedRate = null;
            object pServerName = null;
			object pCategoryId = null;
            Ralbevel.Spp.ResourceManagerData.NonHumanResourceInfo Resource = null;

            try
            {
                m_ResourceManager.GetSoftwareResourceInfo2(ResourceId, ref pResourceName, ref pPeriodType, ref pVarRate, ref pFixedRate,
                                 ref pServerName, ref pCategoryId);
                Resource = new Ralbevel.Spp.ResourceManagerData.NonHumanResourceInfo();
                Resource.ResourceName = (string)pResourceName;
                Resource.PeriodType = (short)pPeriodType;
                Resource.VarRate = (double)pVarRate;
                Resource.FixedRate = (double)pFixedRate;
                Resource.ServerName = (string)pServerName;
				Resource.CategoryId = (string)pCategoryId;
			}
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
 
            return Resource;
        }

		/// <summary>
		/// Adds a category id and category resource id to the managerial-level filter of
		/// GetSupervisors and uses the same conversion.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] GetSupervisorsInCategory(short ManagerialLevel, string CategoryId, string CategoryResourceId)
		{
			object CurrentObj = null;
			Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] Resources = null;

			try
			{
				CurrentObj = m_ResourceManager.GetSupervisorsInCategory(ManagerialLevel, CategoryId, CategoryResourceId);
				Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo", true);
				Resources = (Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resources;
		}

		/// <summary>
		/// Like GetGroupResourceInfo plus CategoryId, but it calls the COM
		/// GetGroupResInfoWithServerNamesAndCategory, whose ServerName variant is copied into the
		/// same string property.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.GroupResource GetGroupResInfoWithServerNamesAndCategory(string ResourceId)
		{
			object ResourceName = null;
			object NtId = null;
			object GroupType = null;
			object SecurityLevel = null;
			object SkillLevelMin = null;
			object SkillLevelMax = null;
			object AssociatedResources = null;
			object ServerName = null;
			object EmailAddress = null;
			object CategoryId = null;
			Ralbevel.Spp.ResourceManagerData.GroupResource GroupResource = null;

			try
			{
				m_ResourceManager.GetGroupResInfoWithServerNamesAndCategory(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin,
					 ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref CategoryId);
				GroupResource = new Ralbevel.Spp.ResourceManagerData.GroupResource();
				GroupResource.ResourceName = (string)ResourceName;
				GroupResource.NtId = (string)NtId;
				GroupResource.GroupType = (short)GroupType;
				GroupResource.SecurityLevel = (short)SecurityLevel;
				GroupResource.SkillLevelMin = (short)SkillLevelMin;
				GroupResource.SkillLevelMax = (short)SkillLevelMax;
				if (AssociatedResources != null)
				{
					Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.Resource", true);
					GroupResource.AssociatedResources = (Ralbevel.Spp.ResourceManagerData.Resource[])DataObjectHelper.GetDataObjectsFromArray
														 (AssociatedResources, Type);
				}
				GroupResource.ServerName = (string)ServerName;
				GroupResource.EmailAddress = (string)EmailAddress;
				GroupResource.CategoryId = (string)CategoryId;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return GroupResource;
		}

		/// <summary>
		/// GroupsOnly and the category filters are forwarded unchanged, and the rows are converted
		/// into WorkerResourcesFromCategory objects.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.WorkerResourcesFromCategory[] GetWorkerResourcesInCategory(short SkillLevel, short SecurityLevel, bool GroupsOnly, string CategoryId, string ResourceId)
		{
			object CurrentObj = null;
			Ralbevel.Spp.ResourceManagerData.WorkerResourcesFromCategory[] Resources = null;

			try
			{
				CurrentObj = m_ResourceManager.GetWorkerResourcesInCategory(SkillLevel, SecurityLevel, GroupsOnly, CategoryId, ResourceId);
				Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.WorkerResourcesFromCategory", true);
				Resources = (Ralbevel.Spp.ResourceManagerData.WorkerResourcesFromCategory[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);

			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resources;
		}

		/// <summary>
		/// Calls the COM GetDirectSubordinates2, which takes a category id. The unfiltered COM
		/// GetDirectSubordinates is reached through GetDirectSubordinates1 below.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] GetDirectSubordinates(string ResourceId,string CategoryId)
		{
			object CurrentObj = null;
			Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] Resources = null;

			try
			{
				CurrentObj = m_ResourceManager.GetDirectSubordinates2(ResourceId,CategoryId);
				Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo", true);
				Resources = (Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resources;
		}

		/// <summary>
		/// Restricts the direct subordinates to one resource type code, using the same conversion
		/// as the other subordinate getters.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] GetDirectSubordinatesOfType(string ResourceId, short ResourceType)
		{
			object CurrentObj = null;
			Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] Resources = null;

			try
			{
				CurrentObj = m_ResourceManager.GetDirectSubordinatesOfType(ResourceId, ResourceType);
				Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo", true);
				Resources = (Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resources;
		}

		/// <summary>
		/// The simplest subordinate query, keyed by id alone. Which subordinates it includes is
		/// decided by the COM GetSubordinates.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] GetSubordinates(string ResourceId)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetSubordinates(ResourceId);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

		/// <summary>
		/// The three flags are forwarded in the same order to the COM GetSubordinates2. Swapping
		/// them would compile, because all three are bool.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] GetSubordinates2(string ResourceId, 
									bool GetIndirectSubordinates, bool UseGroupSubordinates,bool UseManualWorkAllocationExclusion)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] Resources = null;

            try
            {
				CurrentObj = m_ResourceManager.GetSubordinates2(ResourceId, GetIndirectSubordinates, UseGroupSubordinates, UseManualWorkAllocationExclusion);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }
		
		/// <summary>
		/// Adds IncludeUser as a fifth flag. The rest matches GetSubordinates2.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] GetSubordinates3(string ResourceId, 
									bool GetIndirectSubordinates, bool UseGroupSubordinates,bool UseManualWorkAllocationExclusion, bool IncludeUser)
		{
			object CurrentObj = null;
			Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] Resources = null;

			try
			{
				CurrentObj = m_ResourceManager.GetSubordinates3(ResourceId, GetIndirectSubordinates, UseGroupSubordinates, UseManualWorkAllocationExclusion, IncludeUser);
				Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo", true);
				Resources = (Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resources;
		}

		/// <summary>
		/// Calls the COM GetDirectSubordinates, which has no category argument, unlike
		/// GetDirectSubordinates, which calls GetDirectSubordinates2.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] GetDirectSubordinates1(string ResourceId)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetDirectSubordinates(ResourceId);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

		/// <summary>
		/// Calls the COM DeleteResource2. DeleteResource2 below reaches this method after turning a
		/// name and type into an id.
		/// </summary>
		public void DeleteResource(string ResourceId, bool CheckMaps, bool OverrideSupervisorCheck)
		{
			try
			{
				m_ResourceManager.DeleteResource2(ResourceId, CheckMaps, OverrideSupervisorCheck);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Members are returned as GroupMembers objects, each of which carries a ResourceId that
		/// the broadcast methods read.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.GroupMembers[] GetMembersOfGroup(string GroupResourceId)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.GroupMembers[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetMembersOfGroup(GroupResourceId);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.GroupMembers", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.GroupMembers[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

		/// <summary>
		/// The broadcast methods call this overload with true for the exclusion flag when they
		/// expand a worker group into its members.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.GroupMembers[] GetMembersOfGroup2(string GroupResourceId,bool UseManualWorkAllocationExcusion)
		{
			object CurrentObj = null;
			Ralbevel.Spp.ResourceManagerData.GroupMembers[] Resources = null;

			try
			{
				CurrentObj = m_ResourceManager.GetMembersOfGroup2(GroupResourceId,UseManualWorkAllocationExcusion);
				Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.GroupMembers", true);
				Resources = (Ralbevel.Spp.ResourceManagerData.GroupMembers[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resources;
		}

		/// <summary>
		/// The broadcast methods use this to expand external-resource, supplier and customer
		/// entries into the members of that role.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.Resource[] GetMembersOfRole(string roleResourceId)
		{
			object CurrentObj = null;
			Ralbevel.Spp.ResourceManagerData.Resource[] Resources = null;

			try
			{
				CurrentObj = m_ResourceManager.GetMembersOfRole(roleResourceId);
				Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.Resource", true);
				Resources = (Ralbevel.Spp.ResourceManagerData.Resource[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resources;
		}

		/// <summary>
		/// The result object exists before the call, but a COM failure still throws, so callers
		/// never see an empty one. Both values are string casts and may be null.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.WorkingCategoryDetails GetWorkingCategory(string ResourceId)
		{
			Ralbevel.Spp.ResourceManagerData.WorkingCategoryDetails WorkingCategoryDetails = new Ralbevel.Spp.ResourceManagerData.WorkingCategoryDetails();
			try
			{
				object WorkingCategoryId = null;
				object WorkingCategoryName = null;
				m_ResourceManager.GetWorkingCategory2(ResourceId, ref WorkingCategoryId, ref WorkingCategoryName);
				WorkingCategoryDetails.WorkingCategoryId = (string)WorkingCategoryId;
				WorkingCategoryDetails.WorkingCategoryName = (string)WorkingCategoryName;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
			return WorkingCategoryDetails;
		}

		/// <summary>
		/// Same shape as GetWorkingCategory, built from the COM GetCategoryForResource2.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.CategoryDetails GetCategoryForResource(string ResourceId)
		{
			Ralbevel.Spp.ResourceManagerData.CategoryDetails CategoryDetails = new Ralbevel.Spp.ResourceManagerData.CategoryDetails();
			try
			{
				object CategoryId = null;
				object CategoryName = null;
				m_ResourceManager.GetCategoryForResource2(ResourceId, ref CategoryId, ref CategoryName);
				CategoryDetails.CategoryId = (string)CategoryId;
				CategoryDetails.CategoryName = (string)CategoryName;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
			return CategoryDetails;
		}

		#region WorkingCalendars

		/// <summary>
		/// Splits the working time between two dates into days, hours, minutes and seconds. Each
		/// part must come back as a boxed int. The on-loan flag and group id are forwarded as
		/// given.
		/// </summary>
		public Ralbevel.Spp.BusinessCalendarData.TimePeriod GetWorkingTimeBetweenDatesForResource(string ResourceID, 
											DateTime FromDate, DateTime ToDate, bool UseOnLoanGroupResourceID, string OnLoanGroupResourceID)
		{
			object Days = null;
			object Hours = null;
			object Minutes = null;
			object Seconds = null;
			Ralbevel.Spp.BusinessCalendarData.TimePeriod TimePeriod = null;

			try
			{
				m_ResourceManager.GetWorkingTimeBetweenDatesForResource(ResourceID, FromDate, ToDate, UseOnLoanGroupResourceID, 
																	OnLoanGroupResourceID, ref Days, ref Hours, ref Minutes
																	, ref Seconds);
				TimePeriod = new Ralbevel.Spp.BusinessCalendarData.TimePeriod();
				TimePeriod.Days = (int)Days;
				TimePeriod.Hours = (int)Hours;
				TimePeriod.Minutes = (int)Minutes;
				TimePeriod.Seconds = (int)Seconds;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return TimePeriod;

		}

		/// <summary>
		/// Returns the working time between the dates as whole days from a single by-ref variant.
		/// ReturnValue keeps 0 only if the call throws, and in that case the method throws too.
		/// </summary>
		public int GetWorkingDaysBetweenDatesForResource(string ResourceID,
											DateTime FromDate, DateTime ToDate, bool UseOnLoanGroupResourceID, string OnLoanGroupResourceID)
		{
			object Days = null;
			int ReturnValue = 0;

			try
			{
				m_ResourceManager.GetWorkingDaysBetweenDatesForResource(ResourceID, FromDate, ToDate, UseOnLoanGroupResourceID,
							OnLoanGroupResourceID, ref Days);
				ReturnValue = (int)Days;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Hour-based twin of the day count, with the same arguments and the same int unboxing.
		/// </summary>
		public int GetWorkingHoursBetweenDatesForResource(string ResourceID,
											DateTime FromDate, DateTime ToDate, bool UseOnLoanGroupResourceID, string OnLoanGroupResourceID)
		{
			object Hours = null;
			int ReturnValue = 0;

			try
			{
				m_ResourceManager.GetWorkingHoursBetweenDatesForResource(ResourceID, FromDate, ToDate, UseOnLoanGroupResourceID,
															OnLoanGroupResourceID, ref Hours);
				ReturnValue = (int)Hours;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Calls the COM GetWorkingMinsBetweenDatesForResource. Only the wrapper's name spells out
		/// Minutes.
		/// </summary>
		public int GetWorkingMinutesBetweenDatesForResource(string ResourceID,
											DateTime FromDate, DateTime ToDate, bool UseOnLoanGroupResourceID, string OnLoanGroupResourceID)
		{
			object Minutes = null;
			int ReturnValue = 0;

			try
			{
				m_ResourceManager.GetWorkingMinsBetweenDatesForResource(ResourceID, FromDate, ToDate, UseOnLoanGroupResourceID,
																OnLoanGroupResourceID, ref  Minutes);
				ReturnValue = (int)Minutes;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Calls the COM GetWorkingSecsBetweenDatesForResource and returns the total as an int.
		/// </summary>
		public int GetWorkingSecondsBetweenDatesForResource(string ResourceID,
											DateTime FromDate, DateTime ToDate, bool UseOnLoanGroupResourceID, string OnLoanGroupResourceID)
		{
			object Seconds = null;
			int ReturnValue = 0;

			try
			{
				m_ResourceManager.GetWorkingSecsBetweenDatesForResource(ResourceID, FromDate, ToDate, UseOnLoanGroupResourceID,
															OnLoanGroupResourceID, ref Seconds);
				ReturnValue = (int)Seconds;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Moves forward from FromDate by the given amount of working time. ReturnValue starts at
		/// DateTime(0), which is DateTime.MinValue, but the method returns only after replacing it.
		/// A null ToDate makes the cast throw.
		/// </summary>
		public DateTime GetFutureDateUsingWorkingTimeForResource(string ResourceID,
															DateTime FromDate, int Days, int Hours, int Minutes, int Seconds)
		{
			object ToDate = null;
			DateTime ReturnValue = new DateTime(0);

			try
			{
				m_ResourceManager.GetFutureDateUsingWorkingTimeForResource(ResourceID, FromDate, Days, Hours, Minutes, Seconds, 
															ref ToDate);
				ReturnValue = (DateTime)ToDate;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Day-only form of GetFutureDateUsingWorkingTimeForResource, with the same DateTime
		/// unboxing of the by-ref result.
		/// </summary>
		public DateTime GetFutureDateUsingWorkingDaysForResource(string ResourceID,
															DateTime FromDate, int Days)
		{
			object ToDate = null;
			DateTime ReturnValue = new DateTime(0);

			try
			{
				m_ResourceManager.GetFutureDateUsingWorkingDaysForResource(ResourceID, FromDate, Days, ref ToDate);
				ReturnValue = (DateTime)ToDate;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Hour-only form. Hours is passed as an int and the target date comes back by reference.
		/// </summary>
		public DateTime GetFutureDateUsingWorkingHoursForResource(string ResourceID,
															DateTime FromDate, int Hours)
		{
			object ToDate = null;
			DateTime ReturnValue = new DateTime(0);

			try
			{
				m_ResourceManager.GetFutureDateUsingWorkingHoursForResource(ResourceID, FromDate, Hours, ref ToDate);
				ReturnValue = (DateTime)ToDate;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Minute-only form, calling the COM method whose name abbreviates Mins.
		/// </summary>
		public DateTime GetFutureDateUsingWorkingMinsForResource(string ResourceID,
															DateTime FromDate, int Minutes)
		{
			object ToDate = null;
			DateTime ReturnValue = new DateTime(0);

			try
			{
				m_ResourceManager.GetFutureDateUsingWorkingMinsForResource(ResourceID, FromDate, Minutes, ref ToDate);
				ReturnValue = (DateTime)ToDate;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Second-only form, calling the COM method whose name abbreviates Secs.
		/// </summary>
		public DateTime GetFutureDateUsingWorkingSecsForResource(string ResourceID,
															DateTime FromDate, int Seconds)
		{
			object ToDate = null;
			DateTime ReturnValue = new DateTime(0);

			try
			{
				m_ResourceManager.GetFutureDateUsingWorkingSecsForResource(ResourceID, FromDate, Seconds, ref ToDate);
				ReturnValue = (DateTime)ToDate;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Backward counterpart of GetFutureDateUsingWorkingTimeForResource. The amounts are still
		/// passed as given, and the COM method name alone sets the direction.
		/// </summary>
		public DateTime GetPastDateUsingWorkingTimeForResource(string ResourceID,
															DateTime FromDate, int Days, int Hours, int Minutes, int Seconds)
		{
			object ToDate = null;
			DateTime ReturnValue = new DateTime(0);

			try
			{
				m_ResourceManager.GetPastDateUsingWorkingTimeForResource(ResourceID, FromDate, Days, Hours, Minutes, Seconds,
															ref ToDate);
				ReturnValue = (DateTime)ToDate;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Backward day-only form, with the same DateTime unboxing.
		/// </summary>
		public DateTime GetPastDateUsingWorkingDaysForResource(string ResourceID,
															DateTime FromDate, int Days)
		{
			object ToDate = null;
			DateTime ReturnValue = new DateTime(0);

			try
			{
				m_ResourceManager.GetPastDateUsingWorkingDaysForResource(ResourceID, FromDate, Days, ref ToDate);
				ReturnValue = (DateTime)ToDate;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Backward hour-only form.
		/// </summary>
		public DateTime GetPastDateUsingWorkingHoursForResource(string ResourceID,
															DateTime FromDate, int Hours)
		{
			object ToDate = null;
			DateTime ReturnValue = new DateTime(0);

			try
			{
				m_ResourceManager.GetPastDateUsingWorkingHoursForResource(ResourceID, FromDate, Hours, ref ToDate);
				ReturnValue = (DateTime)ToDate;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Backward minute-only form.
		/// </summary>
		public DateTime GetPastDateUsingWorkingMinsForResource(string ResourceID,
															DateTime FromDate, int Minutes)
		{
			object ToDate = null;
			DateTime ReturnValue = new DateTime(0);

			try
			{
				m_ResourceManager.GetPastDateUsingWorkingMinsForResource(ResourceID, FromDate, Minutes, ref ToDate);
				ReturnValue = (DateTime)ToDate;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Backward second-only form.
		/// </summary>
		public DateTime GetPastDateUsingWorkingSecsForResource(string ResourceID,
															DateTime FromDate, int Seconds)
		{
			object ToDate = null;
			DateTime ReturnValue = new DateTime(0);

			try
			{
				m_ResourceManager.GetPastDateUsingWorkingSecsForResource(ResourceID, FromDate, Seconds, ref ToDate);
				ReturnValue = (DateTime)ToDate;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Checks one date and time against the resource's working calendar. A non-bool variant
		/// throws outside the COMException handler.
		/// </summary>
		public bool IsWorkingDateTimeForResource(string ResourceID, DateTime DateToCheck)
		{
			bool ReturnValue = false;
			try
			{
				ReturnValue = (bool)m_ResourceManager.IsWorkingDateTimeForResource(ResourceID, DateToCheck);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Day-level variant of IsWorkingDateTimeForResource. The time part of DateToCheck is
		/// passed as well, and COM decides whether to use it.
		/// </summary>
		public bool IsWorkingDayForResource(string ResourceID, DateTime DateToCheck)
		{
			bool ReturnValue = false;
			try
			{
				ReturnValue = (bool)m_ResourceManager.IsWorkingDayForResource(ResourceID, DateToCheck);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Breaks a number of working seconds into days, hours, minutes and seconds according to
		/// the resource's calendar. All four parts must be boxed ints.
		/// </summary>
		public Ralbevel.Spp.BusinessCalendarData.TimePeriod GetWorkingSecsBreakdownForResource(string ResourceID, int Secs)
		{
			object Days = null;
			object Hours = null; 
			object Minutes = null; 
			object Seconds = null; 
			Ralbevel.Spp.BusinessCalendarData.TimePeriod TimePeriod = null;

			try
			{
				m_ResourceManager.GetWorkingSecsBreakdownForResource(ResourceID, Secs, ref Days, ref Hours, ref Minutes, ref Seconds);
				TimePeriod = new Ralbevel.Spp.BusinessCalendarData.TimePeriod();
				TimePeriod.Days = (int)Days;
				TimePeriod.Hours = (int)Hours;
				TimePeriod.Minutes = (int)Minutes;
				TimePeriod.Seconds = (int)Seconds;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return TimePeriod;
		}

		/// <summary>
		/// The minute breakdown fills only Days, Hours and Minutes, so Seconds keeps the TimePeriod
		/// default.
		/// </summary>
		public Ralbevel.Spp.BusinessCalendarData.TimePeriod GetWorkingMinsBreakdownForResource(string ResourceID, int Mins)
		{
			object Days = null;
			object Hours = null;
			object Minutes = null;
			Ralbevel.Spp.BusinessCalendarData.TimePeriod TimePeriod = null;

			try
			{
				m_ResourceManager.GetWorkingMinsBreakdownForResource(ResourceID, Mins, ref Days, ref Hours, ref Minutes);
				TimePeriod = new Ralbevel.Spp.BusinessCalendarData.TimePeriod();
				TimePeriod.Days = (int)Days;
				TimePeriod.Hours = (int)Hours;
				TimePeriod.Minutes = (int)Minutes;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return TimePeriod;
		}

		/// <summary>
		/// HoursTmp receives the hours remainder, because the name Hours is already taken by the
		/// input parameter. Only Days and Hours are set.
		/// </summary>
		public Ralbevel.Spp.BusinessCalendarData.TimePeriod GetWorkingHoursBreakdownForResource(string ResourceID, int Hours)
		{
			object Days = null;
			object HoursTmp = null; 
			Ralbevel.Spp.BusinessCalendarData.TimePeriod TimePeriod = null;

			try
			{
				m_ResourceManager.GetWorkingHoursBreakdownForResource(ResourceID, Hours, ref Days, ref HoursTmp);
				TimePeriod = new Ralbevel.Spp.BusinessCalendarData.TimePeriod();
				TimePeriod.Days = (int)Days;
				TimePeriod.Hours = (int)HoursTmp;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return TimePeriod;
		}

		#endregion
		#region Skill

		/// <summary>
		/// A null variant from COM is reported as 0 rather than as an error, so 0 covers both no
		/// skill level and, if COM ever returns it, a level of zero.
		/// </summary>
		public short GetSkillLevelOfResourceForProcess(string ResourceID, string ProcessID)
		{
			object SkillLevel;
			try
			{
				SkillLevel = m_ResourceManager.GetSkillLevelOfResourceForProcess(ResourceID, ProcessID);
				if (SkillLevel != null)
				{
					return (short)SkillLevel;
				}
				else
				{
					return 0;
				}
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Returns the DateTime the COM call reports, unboxed directly. OverWrite and
		/// LastModifiedDateTime are forwarded without any check here.
		/// </summary>
		public DateTime ApplySkillLevelToResourceAndProcess(string SessionID, string ResourceID, string ProcessID,
													short SkillLevel, string Comment, bool OverWrite
													, DateTime LastModifiedDateTime)
		{
			object UpdatedDateTime;
			try
			{
				UpdatedDateTime = m_ResourceManager.ApplySkillLevelToResourceAndProcess(SessionID, ResourceID, ProcessID, 
													SkillLevel, Comment, OverWrite,LastModifiedDateTime);
				return (DateTime)UpdatedDateTime;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Removes the skill level for one resource and process pair. SessionID and Comment are
		/// forwarded unchanged.
		/// </summary>
		public void RemoveSkillLevelForResourceAndProcess(string SessionID, string ResourceID, string ProcessID, string Comment)
		{
			try
			{
				m_ResourceManager.RemoveSkillLevelForResourceAndProcess(SessionID, ResourceID, ProcessID, Comment);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// RatioType is an enum in this API and is cast to short for COM, so its numeric values
		/// must match what the COM side expects.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.SkillLevelProcessRatio[] GetSkillLevelProcessRatios(string ProcessID, Ralbevel.Spp.ResourceManagerData.RatioType RatioType)
		{
			object CurrentObj;
			Type Type;

			try
			{
				CurrentObj = m_ResourceManager.GetSkillLevelProcessRatios(ProcessID, (short)RatioType);
				Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SkillLevelProcessRatio", true);
				return (Ralbevel.Spp.ResourceManagerData.SkillLevelProcessRatio[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

        /// <summary>
        /// Converts RatioType to short just as GetSkillLevelProcessRatios does, and returns the
        /// DateTime from COM unboxed directly.
        /// </summary>
        public DateTime UpdateProcessSkillLevelRatio(string SessionID, string ProcessID, short SkillLevel,
                                                    Ralbevel.Spp.ResourceManagerData.RatioType RatioType, double Value, 
                                                    bool OverWrite, DateTime LastModifiedDateTime)       
        {
            object UpdatedDateTime;
            try
            {
                UpdatedDateTime = m_ResourceManager.UpdateProcessSkillLevelRatio(SessionID, ProcessID, SkillLevel, 
                                                    (short)RatioType, Value, OverWrite, LastModifiedDateTime);
                return (DateTime)UpdatedDateTime;
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }

		/// <summary>
		/// Identifies the ratio to remove by process, skill level and ratio type, cast to short.
		/// </summary>
		public void RemoveProcessSkillLevelRatio(string ProcessID, short SkillLevel, Ralbevel.Spp.ResourceManagerData.RatioType RatioType)
		{
			try
			{
				m_ResourceManager.RemoveProcessSkillLevelRatio(ProcessID, SkillLevel, (short)RatioType);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Lists each resource's skill level for one process. GetResourceSkillLevelsForProcess2
		/// adds a session id to the same query.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.ResourceProcessSkillLevel[] GetResourceSkillLevelsForProcess(string ProcessID)
		{
			object CurrentObj;
			Type Type;

			try
			{
				CurrentObj = m_ResourceManager.GetResourceSkillLevelsForProcess(ProcessID);
				Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceProcessSkillLevel", true);
				return (Ralbevel.Spp.ResourceManagerData.ResourceProcessSkillLevel[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

		}

		/// <summary>
		/// Same element type as GetResourceSkillLevelsForProcess, but the query is keyed by
		/// resource instead of by process.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.ResourceProcessSkillLevel[] GetProcessSkillLevelsForResource(string ResourceID)
		{
			object CurrentObj;
			Type Type;

			try
			{
				CurrentObj = m_ResourceManager.GetProcessSkillLevelsForResource(ResourceID);
				Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceProcessSkillLevel", true);
				return (Ralbevel.Spp.ResourceManagerData.ResourceProcessSkillLevel[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Returns history rows for one resource and process pair as SkillLevelHistory objects.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.SkillLevelHistory[] GetSkillLevelHistory(string ResourceID, string ProcessID)
		{
			object CurrentObj;
			Type Type;
			
			try
			{
				CurrentObj = m_ResourceManager.GetSkillLevelHistory(ResourceID, ProcessID);
				Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SkillLevelHistory", true);
				return (Ralbevel.Spp.ResourceManagerData.SkillLevelHistory[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}
		
		/// <summary>
		/// Builds the ratio here rather than converting an array: SkillLevel comes from the
		/// argument, Value from the first by-ref variant unboxed to double, and the stamp from the
		/// second variant. Returns null when COM gives no value.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.SkillLevelProcessRatio GetSkillLevelProcessRatioForLevelAndType(string ProcessID, short SkillLevel, 
										Ralbevel.Spp.ResourceManagerData.RatioType RatioType)
		{
			object CurrentObj;
            object LastModifiedDateTime;
			Type Type;
            Ralbevel.Spp.ResourceManagerData.SkillLevelProcessRatio Ratio;
            
			try
			{
                CurrentObj = null;
                LastModifiedDateTime = null;
                m_ResourceManager.GetSkillLevelProcessRatioForLevelAndType(ProcessID, SkillLevel, (short)RatioType, ref CurrentObj, ref LastModifiedDateTime);
				Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SkillLevelProcessRatio", true);
                // A null value is read as no ratio for this level and type. Whenever a value is
                // present, LastModifiedDateTime must be non-null too, or the DateTime cast throws.
                if (CurrentObj != null)
                {
                    Ratio = new Ralbevel.Spp.ResourceManagerData.SkillLevelProcessRatio();
                    Ratio.SkillLevel = SkillLevel;
                    Ratio.Value = (double)CurrentObj;
                    Ratio.LastModifiedDateTime = (DateTime)LastModifiedDateTime;
                    return Ratio;
                }
                else
                {
                    return null;
                }
			}
			catch (COMException error)
			{
                SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

		}

		/// <summary>
		/// Finds resources with the given skill level for a process within a date range, optionally
		/// through an on-loan group. The range is widened to whole days before the call.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.ResourceAvailability[] GetAvailableResourcesWithSkillLevelForProcess(bool bUseOnLoanGroupResourceID,
			string OnLoanGroupResourceID, string ProcessId, short SkillLevel, DateTime StartDate, DateTime EndDate)
		{
			Ralbevel.Spp.ResourceManagerData.ResourceAvailability[] Resources = null;
			object obj = null;

			try
			{
				//Setting the time of the day also, in the given dates

				StartDate = new DateTime(StartDate.Year, StartDate.Month, StartDate.Day, 0, 0, 0);
				// Together with the line above, this widens the range to whole days: a StartDate
				// at 14:30 becomes 00:00:00 that day, and an EndDate at 09:10 becomes 23:59:59, so
				// both end days are fully covered. The rebuilt values have
				// DateTimeKind.Unspecified.
				EndDate = new DateTime(EndDate.Year, EndDate.Month, EndDate.Day, 23, 59, 59);

				obj = m_ResourceManager.GetAvailableResourcesWithSkillLevelForProcess(bUseOnLoanGroupResourceID,
					OnLoanGroupResourceID, ProcessId, SkillLevel, StartDate, EndDate);
				Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceAvailability", true);
				Resources = (Ralbevel.Spp.ResourceManagerData.ResourceAvailability[])DataObjectHelper.GetDataObjectsFromArray(obj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resources;

		}

		/// <summary>
		/// Returns two lists in one AvailableResources object: team members as
		/// ResourceAvailability, and loaned resources as OnLoanResourceAvailability.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.AvailableResources GetAvailableResourcesWithSkillLevelForActivities(string SessionID, Ralbevel.Spp.ActivityMinDetails[] Activities,
			DateTime StartDate, DateTime EndDate)
		{
            object LoanedResources;
			object TeamMemberResources;
			Type ResourceType;
			Type OnLoanResourceType;
			Ralbevel.Spp.ResourceManagerData.AvailableResources AvailableResourcesObject = new 
				Ralbevel.Spp.ResourceManagerData.AvailableResources();
			// Two-dimensional because the COM method takes the activities as a single variant
			// array. Its layout is fixed by GetArrayFromDataObjects.
			object[ , ] ActivitiesInArray;

			try
			{
				//Converting the Array of Structs to 2-dimentional array

				ActivitiesInArray = DataObjectHelper.GetArrayFromDataObjects(Activities);

				//Setting the time of the day also, in the given dates

				StartDate = new DateTime(StartDate.Year, StartDate.Month, StartDate.Day, 0, 0, 0);
				// Same whole-day widening as in GetAvailableResourcesWithSkillLevelForProcess, so
				// both methods treat the end date as inclusive.
				EndDate = new DateTime(EndDate.Year, EndDate.Month, EndDate.Day, 23, 59, 59);

				// The two results are out parameters rather than by-ref, so they need no initial
				// value before the call.
				m_ResourceManager.GetAvailableResourcesWithSkillLevelForActivities(SessionID, ActivitiesInArray,
					StartDate, EndDate, out LoanedResources, out TeamMemberResources);

				//Converting Team Member Resources to a typed array

				ResourceType = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceAvailability", true);
				// Neither result is checked for null before conversion. Whatever
				// GetDataObjectsFromArray returns for a null variant is stored as it is.
				AvailableResourcesObject.AvailableTeamResources = (Ralbevel.Spp.ResourceManagerData.ResourceAvailability[])DataObjectHelper.GetDataObjectsFromArray(TeamMemberResources, ResourceType);

				//Converting Loaned Resources to a typed array

				OnLoanResourceType = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.OnLoanResourceAvailability", true);
				AvailableResourcesObject.OnLoanResources = (Ralbevel.Spp.ResourceManagerData.OnLoanResourceAvailability[])DataObjectHelper.GetDataObjectsFromArray(LoanedResources, OnLoanResourceType);

			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return AvailableResourcesObject;

		}

		/// <summary>
		/// Calls the COM GetGroupResourceInfo5 and returns GroupResource2, whose associated
		/// resources are Resource2 objects rather than Resource.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.GroupResource2 GetGroupResourceInfo3(string ResourceId)
		{
			object ResourceName = null;
			object NtId = null;
			object GroupType = null;
			object SecurityLevel = null;
			object SkillLevelMin = null;
			object SkillLevelMax = null;
			object AssociatedResources = null;
			object ServerName = null;
			object EmailAddress = null;
			object CategoryId = null;
			object SupervisorId = null;
			object SupervisorName = null;
			Ralbevel.Spp.ResourceManagerData.GroupResource2 GroupResource = null;

			try
			{
				m_ResourceManager.GetGroupResourceInfo5(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin,
					 ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref CategoryId, ref SupervisorId, ref SupervisorName);

				GroupResource = new Ralbevel.Spp.ResourceManagerData.GroupResource2();
				GroupResource.ResourceName = (string)ResourceName;
				GroupResource.NtId = (string)NtId;
				GroupResource.GroupType = (short)GroupType;
				GroupResource.SecurityLevel = (short)SecurityLevel;
				GroupResource.SkillLevelMin = (short)SkillLevelMin;
				GroupResource.SkillLevelMax = (short)SkillLevelMax;
				if (AssociatedResources != null)
				{
					Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.Resource2", true);
					GroupResource.AssociatedResources = (Ralbevel.Spp.ResourceManagerData.Resource2[])DataObjectHelper.GetDataObjectsFromArray
														 (AssociatedResources, Type);
				}
				GroupResource.ServerName = (string)ServerName;
				GroupResource.EmailAddress = (string)EmailAddress;
				GroupResource.CategoryId = (string)CategoryId;
				GroupResource.SupervisorId = (string)SupervisorId;
				GroupResource.SupervisorName = (string)SupervisorName;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return GroupResource;
		}

		/// <summary>
		/// Turns Resource2 objects into a two-dimensional array and inserts the extra row that
		/// AddInternalColumnToAssociatedResources adds before calling the COM AddGroupResource6.
		/// The conversion happens before the try, outside the COM error translation.
		/// </summary>
		public string AddGroupResource4(string ResourceName, string ResourceId, short GroupType, short SecurityLevel,
														 short SkillLevelMin, short SkillLevelMax, 
														Ralbevel.Spp.ResourceManagerData.Resource2[] AssociatedResources, 
														string ServerId, string EmailAddress, string CategoryId, string SupervisorId)
		{
			string GroupId = string.Empty;
			object AssocoatedResourcesArray;

			if (AssociatedResources != null)
			{
				AssocoatedResourcesArray = DataObjectHelper.GetArrayFromDataObjects(AssociatedResources);
				// The cast needs GetArrayFromDataObjects to return an object[,] with at least
				// three rows, which is what the helper reads. Any other shape throws.
				AssocoatedResourcesArray = AddInternalColumnToAssociatedResources((object[,])AssocoatedResourcesArray);
			}
			else
			{
				AssocoatedResourcesArray = null;
			}

			try
			{
				GroupId = (string)m_ResourceManager.AddGroupResource6(ResourceName, ResourceId, GroupType, SecurityLevel, SkillLevelMin, 
														SkillLevelMax,AssocoatedResourcesArray, ServerId, EmailAddress, CategoryId, SupervisorId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return GroupId;
		}

		/// <summary>
		/// Modify counterpart of AddGroupResource4, with the same Resource2 conversion and inserted
		/// row, sent to the COM ModifyGroupResource6.
		/// </summary>
		public void ModifyGroupResource3(string ResourceId, string ResourceName, string NtName, short SecurityLevel,
														short SkillLevelMin, short SkillLevelMax,
														Ralbevel.Spp.ResourceManagerData.Resource2[] AssociatedResources, string EmailAddress, 
														string CategoryId, string SupervisorId)
		{
			object AssocoatedResourcesArray;

			if (AssociatedResources != null)
			{
				AssocoatedResourcesArray = DataObjectHelper.GetArrayFromDataObjects(AssociatedResources);
				AssocoatedResourcesArray = AddInternalColumnToAssociatedResources((object[,])AssocoatedResourcesArray);
			}
			else
			{
				AssocoatedResourcesArray = null;
			}

			try
			{
				m_ResourceManager.ModifyGroupResource6(ResourceId, ResourceName, NtName, SecurityLevel, SkillLevelMin,
														SkillLevelMax, AssocoatedResourcesArray, EmailAddress, CategoryId, SupervisorId);

			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}
		
		#endregion

		#region New Method (Uses SName instead of ResourceId)

		/// <summary>
		/// Resolves a name and type code to an id through a new RuntimeManager service created for
		/// this call. It translates that service's UserException and SystemException, and never
		/// touches the COM object.
		/// </summary>
		public string GetResourceId2(string ResourceName, short ResourceType)
		{
            string ResourceId								= string.Empty;
            Ralbevel.Spp.RuntimeManager.ResourceManager ResourceManager = new Ralbevel.Spp.RuntimeManager.ResourceManager();

			try
			{
				ResourceId = ResourceManager.GetResourceId2(ResourceName, ResourceType);
			}
			catch (Ralbevel.Common.UserException error) 
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}

			return ResourceId;

		}

		/// <summary>
		/// Turns each associated name and type into an id with GetResourceId2, keeping the order,
		/// then delegates to AddGroupResource3. For example, two entries give a two-element id
		/// array. A failed lookup throws before any group is created.
		/// </summary>
		public string AddGroupResource5(string ResourceName, string ResourceId, short GroupType, short SecurityLevel,
														 short SkillLevelMin, short SkillLevelMax, 
														 Ralbevel.Spp.ResourceManagerData.AssociatedResource[] AssociatedResources, 
														 string ServerId, string EmailAddress, string CategoryId, string SupervisorId)
		{
            string GroupId									= string.Empty;
            Ralbevel.Spp.RuntimeManager.ResourceManager ResourceManager = new Ralbevel.Spp.RuntimeManager.ResourceManager();
			string[] AssocoatedResourcesArray;
			int AssocoatedResourcesCounter;

			try
			{
				AssocoatedResourcesArray = null;

				if (AssociatedResources != null)
				{
					// Sized to the input, so the id array has one slot per associated entry, and
					// the counter below fills it in order.
					AssocoatedResourcesArray = new string[AssociatedResources.Length];
					AssocoatedResourcesCounter = 0;
					foreach (Ralbevel.Spp.ResourceManagerData.AssociatedResource AssociatedResource in AssociatedResources)
					{
						AssocoatedResourcesArray[AssocoatedResourcesCounter] = 
									GetResourceId2(AssociatedResource.ResourceName, AssociatedResource.Type);
						AssocoatedResourcesCounter++;
					}
				}

				// AddGroupResource3 converts the id array to object[] again, so a null array here
				// reaches COM as a null variant.
				GroupId = AddGroupResource3(ResourceName, ResourceId, GroupType, SecurityLevel, SkillLevelMin,
														 SkillLevelMax, AssocoatedResourcesArray, ServerId, EmailAddress, CategoryId, SupervisorId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}

			return GroupId;
		}

		/// <summary>
		/// Resolves the name to an id, then calls DeleteResource. The name lookup runs first, so an
		/// unknown name fails before any delete is attempted.
		/// </summary>
		public void DeleteResource2(string ResourceName, short ResourceType, bool CheckMaps, bool OverrideSupervisorCheck)
		{
			try
			{
				string ResourceId = GetResourceId2(ResourceName, ResourceType);
				DeleteResource(ResourceId, CheckMaps, OverrideSupervisorCheck);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Same name-to-id mapping as AddGroupResource5, followed by ModifyGroupResource2, which
		/// calls the COM ModifyGroupResource5 with SupervisorId.
		/// </summary>
		public void ModifyGroupResource4(string ResourceId, string ResourceName, string NtName, short SecurityLevel,
														short SkillLevelMin, short SkillLevelMax,
														Ralbevel.Spp.ResourceManagerData.AssociatedResource[] AssociatedResources, 
														string EmailAddress, string CategoryId, string SupervisorId)
		{
			string[] AssocoatedResourcesArray;
			int AssocoatedResourcesCounter;

			try
			{
				AssocoatedResourcesArray = null;
				if (AssociatedResources != null)
				{
					AssocoatedResourcesArray = new string[AssociatedResources.Length];
					AssocoatedResourcesCounter = 0;
					foreach (Ralbevel.Spp.ResourceManagerData.AssociatedResource AssociatedResource in AssociatedResources)
					{
						AssocoatedResourcesArray[AssocoatedResourcesCounter] = 
											GetResourceId2(AssociatedResource.ResourceName, AssociatedResource.Type);
						AssocoatedResourcesCounter++;
					}
				}

				ModifyGroupResource2(ResourceId, ResourceName, NtName, SecurityLevel, SkillLevelMin,
														SkillLevelMax, AssocoatedResourcesArray, 
														EmailAddress, CategoryId,SupervisorId);

			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			
		}

		/// <summary>
		/// Resolves both names to ids and passes them to a new RuntimeManager service, so this
		/// method translates UserException and SystemException rather than COM errors.
		/// </summary>
		public void ModifySupervisor(string ResourceName, short ResourceType, string SupervisorName)
		{
			Ralbevel.Spp.RuntimeManager.ResourceManager ResourceManager = new Ralbevel.Spp.RuntimeManager.ResourceManager();

			try
			{
				string ResourceId = string.Empty;
				// A null or empty name skips the lookup and leaves the id as string.Empty, which
				// is then sent to the service as it is. The supervisor below follows the same
				// rule.
				if ((ResourceName != null) && (ResourceName != string.Empty))
				{
					ResourceId = GetResourceId2(ResourceName, ResourceType);
				}

				string SupervisorId = string.Empty;
				if ((SupervisorName != null) && (SupervisorName != string.Empty))
				{
					// The supervisor is always looked up as an Employee, whatever ResourceType
					// says about the resource being changed.
					SupervisorId = GetResourceId2(SupervisorName, (short)Ralbevel.Spp.BusinessLayer.ResourceType.Employee);
				}

				ResourceManager.ModifySupervisor(ResourceId, SupervisorId);
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Finds the id from the NT name, then delegates to ModifyWorkerResource, which calls the
		/// COM ModifyWorkerResource3.
		/// </summary>
		public void ModifyWorkerResource2(string ResourceName, string NtResourceName, short SecurityLevel,
					short SkillLevelMin, short SkillLevelMax, short PeriodType, double VarRate, double FixedRate, string SupervisorName, 
					short ManagerialLevel, bool PasswordChanged, string Password, string EmailAddress, string CategoryId, string WorkingCategoryId)
		{
			try
			{
				string ResourceId = string.Empty;
				if ((NtResourceName != string.Empty) && (NtResourceName != null))
				{
					// NtResourceName serves twice: as the key for finding the id, and as the NT
					// name forwarded to ModifyWorkerResource. A null or empty NT name leaves the
					// id empty.
					ResourceId = GetResourceId(NtResourceName);
				}

				string SupervisorId = string.Empty;
				if ((SupervisorName != string.Empty) && (SupervisorName != null))
				{
					// SupervisorName goes through the same NT-name lookup, GetResourceId, as the
					// resource itself, not through the name-and-type lookup that ModifySupervisor
					// uses.
					SupervisorId = GetResourceId(SupervisorName);
				}

				ModifyWorkerResource(ResourceId, ResourceName, NtResourceName, SecurityLevel, SkillLevelMin, SkillLevelMax, PeriodType,
														VarRate, FixedRate, SupervisorId, ManagerialLevel, PasswordChanged, Password, 
														EmailAddress, CategoryId, WorkingCategoryId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Resolves the ids the same way as ModifyWorkerResource2, but calls the COM
		/// ModifyWorkerResource4 directly so that WorkingGroupId can be passed.
		/// </summary>
		public void ModifyWorkerResource4(string ResourceName, string NtResourceName, short SecurityLevel,
					short SkillLevelMin, short SkillLevelMax, short PeriodType, double VarRate, double FixedRate, string SupervisorName,
					short ManagerialLevel, bool PasswordChanged, string Password, string EmailAddress, string CategoryId, string WorkingCategoryId,
					string WorkingGroupId)
		{
			try
			{
				string ResourceId = string.Empty;
				if ((NtResourceName != string.Empty) && (NtResourceName != null))
				{
					ResourceId = GetResourceId(NtResourceName);
				}

				string SupervisorId = string.Empty;
				if ((SupervisorName != string.Empty) && (SupervisorName != null))
				{
					SupervisorId = GetResourceId(SupervisorName);
				}

				m_ResourceManager.ModifyWorkerResource4(ResourceId, ResourceName, NtResourceName, SecurityLevel, SkillLevelMin,
														SkillLevelMax, PeriodType,
														VarRate, FixedRate, SupervisorId, ManagerialLevel, PasswordChanged, Password,
														EmailAddress, CategoryId, WorkingCategoryId,WorkingGroupId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		#endregion

		#region WorkingCalendars for Resources

		/// <summary>
		/// Lists resources on loan to a group between the two dates. Unlike the availability
		/// queries, the dates are not widened to whole days.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.ResourceOnLoan[] GetResourcesOnLoanBetweenDates(DateTime FromDate, DateTime ToDate, string OnLoanGroupID)
		{
			Ralbevel.Spp.ResourceManagerData.ResourceOnLoan[] Resources = null;
			object obj = null;

			try
			{
				obj = m_ResourceManager.GetResourcesOnLoanBetweenDates(FromDate, ToDate, OnLoanGroupID);
				Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceOnLoan", true);
				Resources = (Ralbevel.Spp.ResourceManagerData.ResourceOnLoan[])DataObjectHelper.GetDataObjectsFromArray(obj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resources;
		}

		/// <summary>
		/// The string cast comes after the try block. A null variant becomes null, and a non-string
		/// variant throws InvalidCastException without translation.
		/// </summary>
		public string GetWorkingGroupForResource(string ResourceId)
		{
			object WorkingGroupId = null;

			try
			{
				m_ResourceManager.GetWorkingGroupForResource(ResourceId, ref WorkingGroupId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return (string)WorkingGroupId;
		}

		/// <summary>
		/// Clears the resource's own exclusion from manual work allocation. Subordinates are
		/// handled separately by RemoveSubordinatesExclusionFromManualWorkAllocation.
		/// </summary>
		public void RemoveExclusionFromManualWorkAllocation(string ResourceId)
		{
			try
			{
                m_ResourceManager.RemoveExclusionFromManualWorkAllocation(ResourceId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Sets the exclusion that IsExcludedFromManualWorkAllocation reports and that
		/// RemoveExclusionFromManualWorkAllocation clears.
		/// </summary>
		public void ExcludeFromManualWorkAllocation(string ResourceId)
		{
			try
			{
				m_ResourceManager.ExcludeFromManualWorkAllocation(ResourceId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Excluded stays false only if the call throws, and then the method throws as well, so the
		/// returned value always comes from COM.
		/// </summary>
		public bool IsExcludedFromManualWorkAllocation(string ResourceId)
		{
			bool Excluded = false;

			try
			{
				Excluded = (bool)m_ResourceManager.IsExcludedFromManualWorkAllocation(ResourceId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Excluded;
		}

		/// <summary>
		/// Takes the id of the supervising resource. Which subordinates are affected is decided by
		/// the COM call.
		/// </summary>
		public void RemoveSubordinatesExclusionFromManualWorkAllocation(string ResourceId)
		{
			try
			{
                m_ResourceManager.RemoveSubordinatesExclusionFromManualWorkAllocation(ResourceId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// bIncludeUser is forwarded as given. Rows are converted into WorkingGroupMembersInfo
		/// objects, with no null check.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.WorkingGroupMembersInfo[] GetWorkingGroupMembersForSupervisor(string ResourceId, bool bIncludeUser)
		{
			object CurrentObj = null;
			Ralbevel.Spp.ResourceManagerData.WorkingGroupMembersInfo[] Resources = null;

			try
			{
				CurrentObj = m_ResourceManager.GetWorkingGroupMembersForSupervisor(ResourceId, bIncludeUser);
				Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.WorkingGroupMembersInfo", true);
				Resources = (Ralbevel.Spp.ResourceManagerData.WorkingGroupMembersInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resources;
		}

		#endregion

		#region SPP 2.2

		/// <summary>
		/// Calls the COM GetGroupResourceInfo6 and adds LastUpdatedDateTime and
		/// LastUpdatedResourceID to the GroupResource2 fields. The stamp is unboxed to DateTime, so
		/// COM must fill it for the method to return.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.GroupResource3 GetGroupResourceInfo4(string ResourceId)
		{
			object ResourceName = null;
			object NtId = null;
			object GroupType = null;
			object SecurityLevel = null;
			object SkillLevelMin = null;
			object SkillLevelMax = null;
			object AssociatedResources = null;
			object ServerName = null;
			object EmailAddress = null;
			object CategoryId = null;
			object SupervisorId = null;
			object SupervisorName = null;
            object LastUpdatedDateTime = null;
            object LastUpdatedResourceID = null;
			Ralbevel.Spp.ResourceManagerData.GroupResource3 GroupResource = null;

			try
			{
				m_ResourceManager.GetGroupResourceInfo6(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin,
					 ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref CategoryId, ref SupervisorId,
                     ref SupervisorName, ref LastUpdatedDateTime, ref LastUpdatedResourceID);

				GroupResource = new Ralbevel.Spp.ResourceManagerData.GroupResource3();
				GroupResource.ResourceName = (string)ResourceName;
				GroupResource.NtId = (string)NtId;
				GroupResource.GroupType = (short)GroupType;
				GroupResource.SecurityLevel = (short)SecurityLevel;
				GroupResource.SkillLevelMin = (short)SkillLevelMin;
				GroupResource.SkillLevelMax = (short)SkillLevelMax;
				if (AssociatedResources != null)
				{
					Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.Resource2", true);
					GroupResource.AssociatedResources = (Ralbevel.Spp.ResourceManagerData.Resource2[])DataObjectHelper.GetDataObjectsFromArray
														 (AssociatedResources, Type);
				}
				GroupResource.ServerName = (string)ServerName;
				GroupResource.EmailAddress = (string)EmailAddress;
				GroupResource.CategoryId = (string)CategoryId;
				GroupResource.SupervisorId = (string)SupervisorId;
				GroupResource.SupervisorName = (string)SupervisorName;
                GroupResource.LastUpdatedDateTime = (DateTime)LastUpdatedDateTime;
                GroupResource.LastUpdatedResourceID = (string)LastUpdatedResourceID;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return GroupResource;
		}

		/// <summary>
		/// Session-aware form of AddGroupResource4. It uses the same Resource2 conversion and
		/// inserted row, sends SessionID first to the COM AddGroupResource7, and returns the new
		/// group id.
		/// </summary>
		public string AddGroupResource6(string SessionID, string ResourceName, string ResourceId, short GroupType, short SecurityLevel,
														 short SkillLevelMin, short SkillLevelMax,
														Ralbevel.Spp.ResourceManagerData.Resource2[] AssociatedResources,
														string ServerId, string EmailAddress, string CategoryId, string SupervisorId)
		{
			string GroupId = string.Empty;
			object AssocoatedResourcesArray;

			if (AssociatedResources != null)
			{
				AssocoatedResourcesArray = DataObjectHelper.GetArrayFromDataObjects(AssociatedResources);
				AssocoatedResourcesArray = AddInternalColumnToAssociatedResources((object[,])AssocoatedResourcesArray);
			}
			else
			{
				AssocoatedResourcesArray = null;
			}

			try
			{
				GroupId = (string)m_ResourceManager.AddGroupResource7(SessionID, ResourceName, ResourceId, GroupType, SecurityLevel, SkillLevelMin,
														SkillLevelMax, AssocoatedResourcesArray, ServerId, EmailAddress, CategoryId, SupervisorId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return GroupId;
		}

        /// <summary>
        /// Session-aware modify that also forwards LastUpdatedDateTime and Overwrite to the COM
        /// ModifyGroupResource7. The associated-resource conversion matches ModifyGroupResource3.
        /// </summary>
        public void ModifyGroupResource5(string SessionID, string ResourceId, string ResourceName, string NtName, short SecurityLevel,
									short SkillLevelMin, short SkillLevelMax, 
									Ralbevel.Spp.ResourceManagerData.Resource2[] AssociatedResources, string EmailAddress, string CategoryId, 
									string SupervisorId, DateTime LastUpdatedDateTime, bool Overwrite)
		{
			object AssocoatedResourcesArray;

			if (AssociatedResources != null)
			{
				AssocoatedResourcesArray = DataObjectHelper.GetArrayFromDataObjects(AssociatedResources);
				AssocoatedResourcesArray = AddInternalColumnToAssociatedResources((object[,])AssocoatedResourcesArray);
			}
			else
			{
				AssocoatedResourcesArray = null;
			}

			try
			{
				m_ResourceManager.ModifyGroupResource7(SessionID, ResourceId, ResourceName, NtName, SecurityLevel, SkillLevelMin,
									SkillLevelMax, AssocoatedResourcesArray, EmailAddress, CategoryId, SupervisorId
                                    ,LastUpdatedDateTime, Overwrite);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Calls the COM GetWorkerResourceInfo5, which returns the fields of GetWorkerResourceInfo4
		/// plus the last-update stamp and id. The stamp must unbox as DateTime.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo2 GetWorkerResourceInfo5(string ResourceId)
		{
			object pResourceName = null;
			object pSecurityLevel = null;
			object pSkillLevelMin = null;
			object pSkillLevelMax = null;
			object pPeriodType = null;
			object pVarRate = null;
			object pFixedRate = null;
			object pSupervisorId = null;
			object pSupervisorName = null;
			object pManagerialLevel = null;
			object pNtId = null;
			object pServerId = null;
			object pHasPassword = null;
			object pEmailAddress = null;
			object pCategoryId = null;
			object pWorkingCategoryName = null;
            object pWorkingGroup = null;
            object pLastUpdatedDateTime = null;
            object pLastUpdatedResourceID = null;
            
            Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo2 Resource = null;

			try
			{
				m_ResourceManager.GetWorkerResourceInfo5(ResourceId, ref pResourceName, ref pSecurityLevel, ref pSkillLevelMin, ref pSkillLevelMax, ref pPeriodType
													 , ref pVarRate, ref pFixedRate, ref pSupervisorId, ref pSupervisorName, ref pManagerialLevel
													 , ref pNtId, ref pServerId, ref pHasPassword, ref pEmailAddress, ref pCategoryId
                                                     , ref pWorkingCategoryName, ref pWorkingGroup, ref pLastUpdatedDateTime, ref pLastUpdatedResourceID);
                Resource = new Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo2();
                Resource.ResourceName = (string)pResourceName;
                Resource.SecurityLevel = (short)pSecurityLevel;
                Resource.SkillLevelMin = (short)pSkillLevelMin;
                Resource.SkillLevelMax = (short)pSkillLevelMax;
                Resource.PeriodType = (short)pPeriodType;
                Resource.VarRate = (double)pVarRate;
                Resource.FixedRate = (double)pFixedRate;
                Resource.SupervisorId = (string)pSupervisorId;
                Resource.SupervisorName = (string)pSupervisorName;
                Resource.ManagerialLevel = (short)pManagerialLevel;
                Resource.NtId = (string)pNtId;
                Resource.ServerId = (string)pServerId;
                Resource.HasPassword = (bool)pHasPassword;
                Resource.EmailAddress = (string)pEmailAddress;
				Resource.CategoryId = (string)pCategoryId;
				Resource.WorkingCategory = (string)pWorkingCategoryName;
                Resource.WorkingGroup = (string)pWorkingGroup;
                Resource.LastUpdatedDateTime = (DateTime)pLastUpdatedDateTime;
                Resource.LastUpdatedResourceID = (string)pLastUpdatedResourceID;
            }
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resource;
		}

		/// <summary>
		/// Calls the COM GetWorkerResourceInfo6, which adds optional start and end dates, each
		/// paired with a flag. Note the order in that call: the four date variants come before the
		/// last-update pair.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo3 GetWorkerResourceInfo6(string ResourceId)
		{
			object pResourceName = null;
			object pSecurityLevel = null;
			object pSkillLevelMin = null;
			object pSkillLevelMax = null;
			object pPeriodType = null;
			object pVarRate = null;
			object pFixedRate = null;
			object pSupervisorId = null;
			object pSupervisorName = null;
			object pManagerialLevel = null;
			object pNtId = null;
			object pServerId = null;
			object pHasPassword = null;
			object pEmailAddress = null;
			object pCategoryId = null;
			object pWorkingCategoryName = null;
			object pWorkingGroup = null;
			object pLastUpdatedDateTime = null;
			object pLastUpdatedResourceID = null;
			// Both flags start as boxed false, so if COM leaves them untouched the optional dates
			// are skipped rather than unboxed.
			object pStartDateSet = false;
			object pStartDate = null;
			object pEndDateSet = false;
			object pEndDate = null;

			Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo3 Resource = null;

			try
			{
				m_ResourceManager.GetWorkerResourceInfo6(ResourceId, ref pResourceName, ref pSecurityLevel, ref pSkillLevelMin, ref pSkillLevelMax, ref pPeriodType
													 , ref pVarRate, ref pFixedRate, ref pSupervisorId, ref pSupervisorName, ref pManagerialLevel
													 , ref pNtId, ref pServerId, ref pHasPassword, ref pEmailAddress, ref pCategoryId
													 , ref pWorkingCategoryName, ref pWorkingGroup, ref pStartDateSet, ref pStartDate, ref pEndDateSet, ref pEndDate				
													 , ref pLastUpdatedDateTime, ref pLastUpdatedResourceID);
				Resource = new Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo3();
				Resource.ResourceName = (string)pResourceName;
				Resource.SecurityLevel = (short)pSecurityLevel;
				Resource.SkillLevelMin = (short)pSkillLevelMin;
				Resource.SkillLevelMax = (short)pSkillLevelMax;
				Resource.PeriodType = (short)pPeriodType;
				Resource.VarRate = (double)pVarRate;
				Resource.FixedRate = (double)pFixedRate;
				Resource.SupervisorId = (string)pSupervisorId;
				Resource.SupervisorName = (string)pSupervisorName;
				Resource.ManagerialLevel = (short)pManagerialLevel;
				Resource.NtId = (string)pNtId;
				Resource.ServerId = (string)pServerId;
				Resource.HasPassword = (bool)pHasPassword;
				Resource.EmailAddress = (string)pEmailAddress;
				Resource.CategoryId = (string)pCategoryId;
				Resource.WorkingCategory = (string)pWorkingCategoryName;
				Resource.WorkingGroup = (string)pWorkingGroup;
				Resource.LastUpdatedDateTime = (DateTime)pLastUpdatedDateTime;
				Resource.LastUpdatedResourceID = (string)pLastUpdatedResourceID;

				// A date is unboxed only when its flag is true. When the flag is false, the
				// property keeps whatever default WorkerResourceInfo3 gives it.
				if ((bool)pStartDateSet)
				{
					Resource.StartDate = new DateTime?((DateTime)pStartDate);
				}
				if ((bool)pEndDateSet)
				{
					Resource.EndDate = new DateTime?((DateTime)pEndDate);
				}
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resource;
		}

		/// <summary>
		/// Session-aware form of AddUserResource4, forwarding SessionID first to the COM
		/// AddUserResource5.
		/// </summary>
		public string AddUserResource5(string SessionID, string ResourceName, string NtUserName, string ResourceId, short PeriodType, double VarRate,
			double FixedRate, short SecurityLevel, short SkillLevelMin, short SkillLevelMax, string SupervisorId,
			short ManagerialLevel, string ServerId, bool ValidateNtUser, string Password, string EmailAddress,
			string CategoryId, string WorkingCategoryId, string WorkingGroupId)
		{
			try
			{
				return (string)m_ResourceManager.AddUserResource5(SessionID,ResourceName, NtUserName, ResourceId, PeriodType, VarRate,
														FixedRate, SecurityLevel, SkillLevelMin, SkillLevelMax, SupervisorId,
														ManagerialLevel, ServerId, ValidateNtUser, Password, EmailAddress,
														CategoryId, WorkingCategoryId, WorkingGroupId);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Turns each optional date into a flag-and-value pair for the COM AddUserResource6, in the
		/// order start flag, start date, end flag, end date.
		/// </summary>
		public string AddUserResource6(string SessionID, string ResourceName, string NtUserName, string ResourceId, short PeriodType, double VarRate,
			double FixedRate, short SecurityLevel, short SkillLevelMin, short SkillLevelMax, string SupervisorId,
			short ManagerialLevel, string ServerId, bool ValidateNtUser, string Password, string EmailAddress,
			string CategoryId, string WorkingCategoryId, string WorkingGroupId, Nullable<DateTime> StartDate, Nullable<DateTime> EndDate)
		{
			string ReturnValue;
			
			try
			{
				DateTime InvalidDate;
				bool InvalidDateSet;

				// Nullable.Equals(null) is true exactly when StartDate has no value. A null
				// StartDate sends (false, DateTime.Now); a set one sends (true, its value). The
				// end date below follows the same rule.
				if (StartDate.Equals(null))
				{
					InvalidDate = DateTime.Now;
					InvalidDateSet = false;
				}
				else
				{
					InvalidDate = StartDate.Value;
					InvalidDateSet = true;
				}

				DateTime InvalidEndDate;
				bool InvalidEndDateSet;

				if (EndDate.Equals(null))
				{
					InvalidEndDate = DateTime.Now;
					InvalidEndDateSet = false;
				}
				else
				{
					InvalidEndDate = EndDate.Value;
					InvalidEndDateSet = true;
				}

				ReturnValue =  (string)m_ResourceManager.AddUserResource6(	SessionID,ResourceName, NtUserName, ResourceId, PeriodType, VarRate,
																			FixedRate, SecurityLevel, SkillLevelMin, SkillLevelMax, SupervisorId,
																			ManagerialLevel, ServerId, ValidateNtUser, Password, EmailAddress,
																			CategoryId, WorkingCategoryId, WorkingGroupId,InvalidDateSet, InvalidDate
																			,InvalidEndDateSet, InvalidEndDate);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Session-aware form of ModifyWorkerResource4 that also forwards LastUpdatedDateTime and
		/// Overwrite to the COM ModifyWorkerResource5.
		/// </summary>
		public void ModifyWorkerResource5(string SessionID, string ResourceId, string ResourceName, string NtResourceName, short SecurityLevel,
			short SkillLevelMin, short SkillLevelMax, short PeriodType, double VarRate, double FixedRate, string SupervisorId,
			short ManagerialLevel, bool PasswordChanged, string Password, string EmailAddress, string CategoryId, string WorkingCategoryId,
			string WorkingGroupId, DateTime LastUpdatedDateTime, bool Overwrite)
		{
			try
			{
				m_ResourceManager.ModifyWorkerResource5(SessionID,ResourceId, ResourceName, NtResourceName, SecurityLevel, SkillLevelMin,
														SkillLevelMax, PeriodType,
														VarRate, FixedRate, SupervisorId, ManagerialLevel, PasswordChanged, Password,
														EmailAddress, CategoryId, WorkingCategoryId, WorkingGroupId,LastUpdatedDateTime, Overwrite);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Adds optional start and end dates to ModifyWorkerResource5, using the same
		/// flag-and-value encoding as AddUserResource6, placed before the last-update pair.
		/// </summary>
		public void ModifyWorkerResource6(string SessionID, string ResourceId, string ResourceName, string NtResourceName, short SecurityLevel,
			short SkillLevelMin, short SkillLevelMax, short PeriodType, double VarRate, double FixedRate, string SupervisorId,
			short ManagerialLevel, bool PasswordChanged, string Password, string EmailAddress, string CategoryId, string WorkingCategoryId,
			string WorkingGroupId, Nullable<DateTime> StartDate, Nullable<DateTime> EndDate, DateTime LastUpdatedDateTime, bool Overwrite)
		{
			try
			{

				DateTime InvalidDate;
				bool InvalidDateSet;

				// No value sends the current time with the flag false; a value sends that date
				// with the flag true.
				if (StartDate.Equals(null))
				{
					InvalidDate = DateTime.Now;
					InvalidDateSet = false;
				}
				else
				{
					InvalidDate = StartDate.Value;
					InvalidDateSet = true;
				}

				DateTime InvalidEndDate;
				bool InvalidEndDateSet;

				if (EndDate.Equals(null))
				{
					InvalidEndDate = DateTime.Now;
					InvalidEndDateSet = false;
				}
				else
				{
					InvalidEndDate = EndDate.Value;
					InvalidEndDateSet = true;
				}

				m_ResourceManager.ModifyWorkerResource6(SessionID, ResourceId, ResourceName, NtResourceName, SecurityLevel, SkillLevelMin,
														SkillLevelMax, PeriodType,
														VarRate, FixedRate, SupervisorId, ManagerialLevel, PasswordChanged, Password,
														EmailAddress, CategoryId, WorkingCategoryId, WorkingGroupId, InvalidDateSet, InvalidDate, InvalidEndDateSet, 
														InvalidEndDate,LastUpdatedDateTime, Overwrite);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Session-aware form of GetResourceSkillLevelsForProcess, with the same
		/// ResourceProcessSkillLevel conversion.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.ResourceProcessSkillLevel[] GetResourceSkillLevelsForProcess2(string sessionId, string processId)
		{
			object CurrentObj;
			Type Type;

			try
			{
				CurrentObj = m_ResourceManager.GetResourceSkillLevelsForProcess2(sessionId, processId);
				Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceProcessSkillLevel", true);
				return (Ralbevel.Spp.ResourceManagerData.ResourceProcessSkillLevel[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

		}

		/// <summary>
		/// Reads only column 0 of the returned two-dimensional array: row 0 as the resource id and
		/// row 1 as the update time. A null array gives a null result. The object[,] cast throws on
		/// any other shape, and an array with fewer than two rows throws IndexOutOfRangeException.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.SkillLevelInfoForResourceAndProcess GetSkillLevelUpdateInfoForResourceAndProcess(string sessionId, string resourceId, string processId)
		{
			object[,] ResultArray;
			Ralbevel.Spp.ResourceManagerData.SkillLevelInfoForResourceAndProcess ReturnValue;

			try
			{
				ResultArray = (object[,])m_ResourceManager.GetSkillLevelUpdateInfoForResourceAndProcess( sessionId,  resourceId,  processId);
				ReturnValue = null;
				if (ResultArray != null)
				{
					ReturnValue = new Ralbevel.Spp.ResourceManagerData.SkillLevelInfoForResourceAndProcess();
					ReturnValue.ResourceId = ResultArray[0, 0] as string;
					// The as cast above gives null for a non-string id. Convert.ToDateTime turns a
					// null cell into DateTime.MinValue instead of throwing.
					ReturnValue.LastUpdatedDateTime = Convert.ToDateTime(ResultArray[1, 0]);
				}
				return ReturnValue;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Widens the range to whole days before the call, as the availability queries do. A ToDate
		/// at 08:00 becomes 23:59:59 that day, so the whole day is counted. The seconds must unbox
		/// as int.
		/// </summary>
		public int GetLoanedSecondsForResourceBetweenDates2(string ResourceID, DateTime FromDate, DateTime ToDate, string OnLoanGroupID)
		{
			object Seconds = null;

			try
			{
                
                FromDate = new DateTime(FromDate.Year, FromDate.Month, FromDate.Day, 0, 0, 0);
                ToDate = new DateTime(ToDate.Year, ToDate.Month, ToDate.Day, 23, 59, 59);

				m_ResourceManager.GetLoanedSecsBetweenDatesForResource(ResourceID, FromDate, ToDate, OnLoanGroupID, ref Seconds);
				return (int)Seconds;
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}
		}

		/// <summary>
		/// bRecursiveGroups is forwarded unchanged. Rows come back as SupervisorSubordinateInfo,
		/// the same type the subordinate queries use.
		/// </summary>
		public Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] GetSubordinateGroups(string GroupResourceID, bool bRecursiveGroups)
		{
			object CurrentObj = null;
			Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[] Resources = null;

			try
			{
				CurrentObj = m_ResourceManager.GetSubordinateGroups(GroupResourceID, bRecursiveGroups);
				Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo", true);
				Resources = (Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return Resources;
		}

        /// <summary>
        /// useSupervisor is a bool, while useGroup and useCategory are ints. All are forwarded
        /// unchanged, so the accepted int values are defined by the COM call.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ResourceDetails2[] GetResourcesUsingSearchCriteria(string searchText, string serverId, bool useSupervisor, string supervisorId, int useGroup, string groupId, int useCategory, string categoryId, string categoryResourceId)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.ResourceDetails2[] Resources;

            try
            {
                CurrentObj = m_ResourceManager.GetResourcesUsingSearchCriteria(searchText, serverId, useSupervisor, supervisorId, useGroup, groupId, useCategory, categoryId, categoryResourceId);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceDetails2", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.ResourceDetails2[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

        /// <summary>
        /// Uses a new RuntimeManager service and passes string.Empty as its third argument. The
        /// result array comes from the service as it is.
        /// </summary>
        public Resources[] GetResourcesForCategory(string sessionId, string categoryId)
        {
            Resources[] ret;
            Ralbevel.Spp.RuntimeManager.ResourceManager svc = new Ralbevel.Spp.RuntimeManager.ResourceManager();

            try
            {
                ret = svc.GetResourcesForCategory(sessionId, categoryId, string.Empty);
            }
            catch (Ralbevel.Common.UserException error)
            {
                SPPException exception = ExceptionHelper.CreateUserException(error);
                throw exception;
            }
            catch (Ralbevel.Common.SystemException error)
            {
                SPPException exception = ExceptionHelper.CreateSystemException(error);
                throw exception;
            }

            return ret;
        }

		/// <summary>
		/// Service-backed rather than COM-backed, so UserException and SystemException are
		/// translated instead of COMException.
		/// </summary>
		public void ModifyResourceWorkingGroup(string sessionId, string resourceId, string workingGroupId)
		{
      Ralbevel.Spp.RuntimeManager.ResourceManager svc = new Ralbevel.Spp.RuntimeManager.ResourceManager();

			try
			{
                svc.ModifyResourceWorkingGroup(sessionId, resourceId, workingGroupId);
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Links a work-allocation rule to a group through a new RuntimeManager service.
		/// GetWorkAllocationRuleForGroup reads the link back.
		/// </summary>
		public void AssignWorkAllocationRuleToGroup(string groupId, string ruleId)
		{
			Ralbevel.Spp.RuntimeManager.ResourceManager svc = new Ralbevel.Spp.RuntimeManager.ResourceManager();

			try
			{
				svc.AssignWorkAllocationRuleToGroup(groupId, ruleId);
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Service-backed mirror of AssignWorkAllocationRuleToGroup, with the same exception
		/// translation.
		/// </summary>
		public void RemoveWorkAllocationRuleFromGroup(string groupId, string ruleId)
		{
			Ralbevel.Spp.RuntimeManager.ResourceManager svc = new Ralbevel.Spp.RuntimeManager.ResourceManager();

			try
			{
				svc.RemoveWorkAllocationRuleFromGroup(groupId, ruleId);
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Returns the service result directly, so whatever the service returns for a group without
		/// a rule reaches the caller unchanged.
		/// </summary>
		public WorkAllocationRuleEntity GetWorkAllocationRuleForGroup(string groupId)
		{
			Ralbevel.Spp.RuntimeManager.ResourceManager svc = new Ralbevel.Spp.RuntimeManager.ResourceManager();

			try
			{
				return svc.GetWorkAllocationRuleForGroup(groupId);
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}
		}

        /// <summary>
        /// Copies a resource array into four rows, one column per resource: rows 0 and 1 unchanged,
        /// a boxed 1 in row 2, and the old row 2 in row 3. For example, columns (a, b, c) and (d,
        /// e, f) become (a, b, 1, c) and (d, e, 1, f).
        /// </summary>
        private object[,] AddInternalColumnToAssociatedResources(object[,] associatedResources)
        {
            // Dimension 1 counts the resources. The input must have at least three rows in
            // dimension 0, because rows 0 to 2 are read for every column.
            int NoOfResources = associatedResources.GetLength(1);
            object[,] computedResources = new object[4, NoOfResources];
            for (int break1 = 0; break1 < NoOfResources; break1++)
            {
                computedResources[0, break1] = associatedResources[0, break1];
                computedResources[1, break1] = associatedResources[1, break1];
                // Every resource gets the same boxed 1 in this row. Any input rows beyond row 2
                // are not copied.
                computedResources[2, break1] = (object)1;
                computedResources[3, break1] = associatedResources[2, break1];
            }
            return computedResources;
        }

		#endregion SPP 2.2

        #region IDisposable Members

        /// <summary>
        /// Releases the COM instance shared by the COM-backed methods. Methods that use a
        /// RuntimeManager service or NotesManager create their own objects and are not affected.
        /// </summary>
        public void Dispose()
        {
            // ReleaseComObject lowers the runtime wrapper's reference count. Once it reaches zero,
            // calls through m_ResourceManager throw InvalidComObjectException, so the instance is
            // unusable for COM-backed methods after Dispose.
            if (Marshal.IsComObject(m_ResourceManager)) Marshal.ReleaseComObject(m_ResourceManager);
        }

        #endregion

        #region SPP 2.3

        /// <summary>
        /// Like GetMembersOfGroup2 but calls the COM GetMembersOfGroup3 and returns GroupMembers2
        /// objects. The broadcast methods still use GetMembersOfGroup2.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.GroupMembers2[] GetMembersOfGroup3(string GroupResourceId, bool UseManualWorkAllocationExcusion)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.GroupMembers2[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetMembersOfGroup3(GroupResourceId, UseManualWorkAllocationExcusion);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.GroupMembers2", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.GroupMembers2[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

        /// <summary>
        /// Returns ResourceOnLoan2 objects in place of ResourceOnLoan. The dates are forwarded as
        /// given, without whole-day widening.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ResourceOnLoan2[] GetResourcesOnLoanBetweenDates2(DateTime FromDate, DateTime ToDate, string OnLoanGroupID)
        {
            Ralbevel.Spp.ResourceManagerData.ResourceOnLoan2[] Resources = null;
            object obj = null;

            try
            {
                obj = m_ResourceManager.GetResourcesOnLoanBetweenDates2(FromDate, ToDate, OnLoanGroupID);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceOnLoan2", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.ResourceOnLoan2[])DataObjectHelper.GetDataObjectsFromArray(obj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

        /// <summary>
        /// Counterpart of GetWorkingGroupMembersForSupervisor that returns WorkingGroupMembersInfo2
        /// objects.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.WorkingGroupMembersInfo2[] GetWorkingGroupMembersForSupervisor2(string ResourceId, bool bIncludeUser)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.WorkingGroupMembersInfo2[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetWorkingGroupMembersForSupervisor2(ResourceId, bIncludeUser);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.WorkingGroupMembersInfo2", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.WorkingGroupMembersInfo2[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }

        /// <summary>
        /// Counterpart of GetResourcesOfType that returns ResourceInfo objects in place of
        /// Resource.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ResourceInfo[] GetResourcesOfType2(short ResourceType)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.ResourceInfo[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetResourcesOfType2(ResourceType);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.ResourceInfo", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.ResourceInfo[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }

            return Resources;
        }
        /// <summary>
        /// Same flags and order as GetSubordinates3, but the result type is
        /// SupervisorSubordinateInfo2.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo2[] GetSubordinates4(string ResourceId,
                                    bool GetIndirectSubordinates, bool UseGroupSubordinates, bool UseManualWorkAllocationExclusion, bool IncludeUser)
        {
            object CurrentObj = null;
            Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo2[] Resources = null;

            try
            {
                CurrentObj = m_ResourceManager.GetSubordinates4(ResourceId, GetIndirectSubordinates, UseGroupSubordinates, UseManualWorkAllocationExclusion, IncludeUser);
                Type Type = System.Type.GetType("Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo2", true);
                Resources = (Ralbevel.Spp.ResourceManagerData.SupervisorSubordinateInfo2[])DataObjectHelper.GetDataObjectsFromArray(CurrentObj, Type);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
            return Resources;
        }

        /// <summary>
        /// resourceIDentifierType is forwarded so that COM knows what kind of identifier resourceId
        /// holds. All seven results are out parameters.
        /// </summary>
        public Ralbevel.Spp.ResourceManagerData.ResourceInfoFromIdentifier GetResourceInfoFromIdentifier(string resourceId, short resourceIDentifierType)
        {
            object iResourceType, iResName, iNtUid, iResId, iEmail, iSupId, iSuperior;
            Ralbevel.Spp.ResourceManagerData.ResourceInfoFromIdentifier ResourceInfo = new Ralbevel.Spp.ResourceManagerData.ResourceInfoFromIdentifier();

            try
            {
                // In this call the resource id out value comes before the NT user id. Any change
                // must keep that order.
                m_ResourceManager.GetResourceInfoFromIdentifier(resourceId, resourceIDentifierType, out  iResourceType,out iResName,out iResId, out iNtUid, out iEmail, out iSupId, out iSuperior);
                // ResourceId is set from the argument, while the iResId value returned by COM is
                // not copied into the result.
                ResourceInfo.ResourceId = resourceId;
                ResourceInfo.ResourceName = (string)iResName;
                ResourceInfo.EmailID = (string)iEmail;
                // Only ResourceType is unboxed to a value type, so a null type variant is the one
                // case here that throws instead of yielding null.
                ResourceInfo.ResourceType = (short)iResourceType;
                ResourceInfo.UserID = (string)iNtUid;
                ResourceInfo.SupervisorID = (string)iSupId;
                ResourceInfo.SupName = (string)iSuperior;
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
            return ResourceInfo;
        }

		/// <summary>
		/// Creates a NotesManager for this one call and returns the string from AddNote. Service
		/// exceptions are translated the same way as for the RuntimeManager methods.
		/// </summary>
		public string AddResourceNote(string sessionId, string ownerId, string subject, string noteText)
		{
			string ReturnValue = null;

			try
			{
				Ralbevel.Spp.RuntimeManager.NotesManager NotesManager = new Ralbevel.Spp.RuntimeManager.NotesManager();
				ReturnValue = NotesManager.AddNote(sessionId, ownerId, subject, noteText);
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}

			return ReturnValue;
		}


		/// <summary>
		/// Passes the note ids straight to NotesManager.DeleteNotes. Null or empty arrays are
		/// handled by that service.
		/// </summary>
		public void DeleteResourceNotes(string sessionId, string[] noteIds)
		{
			try
			{
				Ralbevel.Spp.RuntimeManager.NotesManager NotesManager = new Ralbevel.Spp.RuntimeManager.NotesManager();
				NotesManager.DeleteNotes(sessionId, noteIds);
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Deletes the notes of one owner that match a status code, through a new NotesManager.
		/// </summary>
		public void DeleteResourceNotesUsingStatus(string sessionId, string ownerId, short status)
		{
			try
			{
				Ralbevel.Spp.RuntimeManager.NotesManager NotesManager = new Ralbevel.Spp.RuntimeManager.NotesManager();
				NotesManager.DeleteNotesUsingStatus(sessionId, ownerId, status);
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Returns the service's note array unchanged. ReturnValue keeps null only when the call
		/// throws, and then the method throws too.
		/// </summary>
		public Ralbevel.Spp.Note[] GetResourceNotes(string sessionId, string ownerId, short status)
		{
			Ralbevel.Spp.Note[] ReturnValue = null;
			try
			{
				Ralbevel.Spp.RuntimeManager.NotesManager NotesManager = new Ralbevel.Spp.RuntimeManager.NotesManager();
				ReturnValue = NotesManager.GetNotes(sessionId, ownerId, status);
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Passes the filter object straight through to NotesManager.GetNotesUsingFilter.
		/// </summary>
		public Ralbevel.Spp.Note[] GetResourceNotesUsingFilter(string sessionId, string ownerId, Ralbevel.Spp.NoteFilter noteFilter)
		{
			Ralbevel.Spp.Note[] ReturnValue = null;
			try
			{
				Ralbevel.Spp.RuntimeManager.NotesManager NotesManager = new Ralbevel.Spp.RuntimeManager.NotesManager();
				ReturnValue = NotesManager.GetNotesUsingFilter(sessionId, ownerId, noteFilter);
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}

			return ReturnValue;
		}
		
		/// <summary>
		/// Counts notes of one owner and status. The 0 start value is always replaced on a normal
		/// return.
		/// </summary>
		public int GetResourceNoteCount(string sessionId, string ownerId, short status)
		{
			int ReturnValue = 0;
			try
			{
				Ralbevel.Spp.RuntimeManager.NotesManager NotesManager = new Ralbevel.Spp.RuntimeManager.NotesManager();
				ReturnValue = NotesManager.GetNoteCount(sessionId, ownerId, status);
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}

			return ReturnValue;
		}

		/// <summary>
		/// Applies one status code to every listed note id through NotesManager.UpdateNotes.
		/// </summary>
		public void UpdateResourceNotes(string sessionId, string[] noteIds, short status)
		{
			try
			{
				Ralbevel.Spp.RuntimeManager.NotesManager NotesManager = new Ralbevel.Spp.RuntimeManager.NotesManager();
				NotesManager.UpdateNotes(sessionId, noteIds, status);
			}
			catch (Ralbevel.Common.UserException error)
			{
				SPPException exception = ExceptionHelper.CreateUserException(error);
				throw exception;
			}
			catch (Ralbevel.Common.SystemException error)
			{
				SPPException exception = ExceptionHelper.CreateSystemException(error);
				throw exception;
			}
		}

		/// <summary>
		/// Creates an external resource under CaseParticipantResourceType and returns the id from
		/// the COM AddExternalResource. The optional dates use the same flag-and-value encoding as
		/// AddUserResource6.
		/// </summary>
		public string AddCaseParticipant(string ResourceName, string Password, string Email, string CategoryId,
					Nullable<DateTime> StartDate, Nullable<DateTime> EndDate)
		{
			string ReturnValue = string.Empty;

			try
			{
				DateTime InvalidDate;
				bool InvalidDateSet;

				// A null StartDate sends (false, DateTime.Now), and a set one sends (true, its
				// value). EndDate is encoded the same way just below.
				if (StartDate.Equals(null))
				{
					InvalidDate = DateTime.Now;
					InvalidDateSet = false;
				}
				else
				{
					InvalidDate = StartDate.Value;
					InvalidDateSet = true;
				}

				DateTime InvalidEndDate;
				bool InvalidEndDateSet;

				if (EndDate.Equals(null))
				{
					InvalidEndDate = DateTime.Now;
					InvalidEndDateSet = false;
				}
				else
				{
					InvalidEndDate = EndDate.Value;
					InvalidEndDateSet = true;
				}
				ReturnValue = (string)m_ResourceManager.AddExternalResource(ResourceName, Password, Email, CategoryId, CaseParticipantResourceType,
															InvalidDateSet, InvalidDate, InvalidEndDateSet, InvalidEndDate);

			}
			catch (COMException error)
			{
				SPPException exception = ExceptionHelper.CreateSPPException(error);
				throw exception;
			}

			return ReturnValue;
		}

        /// <summary>
        /// Modifies a case participant through the COM ModifyExternalResource. It passes the same
        /// constant type as AddCaseParticipant, so a participant keeps that type when modified.
        /// </summary>
        public void ModifyCaseParticipant(string ResourceId, string ResourceName, bool PasswordChanged, string Password, string Email,
            string CategoryId, Nullable<DateTime> StartDate, Nullable<DateTime> EndDate)
        {
            try
            {
                DateTime InvalidDate;
                bool InvalidDateSet;

                if (StartDate.Equals(null))
                {
                    InvalidDate = DateTime.Now;
                    InvalidDateSet = false;
                }
                else
                {
                    InvalidDate = StartDate.Value;
                    InvalidDateSet = true;
                }

                DateTime InvalidEndDate;
                bool InvalidEndDateSet;

                if (EndDate.Equals(null))
                {
                    InvalidEndDate = DateTime.Now;
                    InvalidEndDateSet = false;
                }
                else
                {
                    InvalidEndDate = EndDate.Value;
                    InvalidEndDateSet = true;
                }
                m_ResourceManager.ModifyExternalResource(ResourceId,ResourceName, PasswordChanged, Password, Email, 
                    CategoryId, CaseParticipantResourceType, InvalidDateSet,
                    InvalidDate, InvalidEndDateSet, InvalidEndDate);
            }
            catch (COMException error)
            {
                SPPException exception = ExceptionHelper.CreateSPPException(error);
                throw exception;
            }
        }


        /// <summary>
        /// Forwards to a new RuntimeManager service. resIconSetting is passed through without use
        /// here.
        /// </summary>
        public Resource4[] GetResourcesUsingCategoryAndType(string sessionID, string categoryId, short resourceType, ResourceIconSettings resIconSetting)
        {
            Resource4[] ret = null;

            try
            {
                Ralbevel.Spp.RuntimeManager.ResourceManager svc = new Ralbevel.Spp.RuntimeManager.ResourceManager();
                ret = svc.GetResourcesUsingCategoryAndType(sessionID, categoryId, resourceType, resIconSetting);
            }
            catch (Ralbevel.Common.UserException error)
            {
                SPPException exception = ExceptionHelper.CreateUserException(error);
                throw exception;
            }
            catch (Ralbevel.Common.SystemException error)
            {
                SPPException exception = ExceptionHelper.CreateSystemException(error);
                throw exception;
            }

            return ret;
        }

        /// <summary>
        /// Expands the listed resource ids into one list of individual recipients without
        /// duplicates, then creates one broadcast note for them. Returns null when nothing
        /// qualifies. BroadcastMessage and BroadcastMessageForActivity repeat this expansion.
        /// </summary>
        public string AddBroadcastNote(string sessionId, string ownerId, string subject, string[] resourcesToBroadcastTo, string noteText)
        {
            string ReturnValue = null;

            try
            {
                // This instance is replaced on the first pass of the loop. With an empty input no
                // lookup runs at all.
                Ralbevel.Spp.ResourceManagerData.ResourceServerWithFoundInfo resource = new Ralbevel.Spp.ResourceManagerData.ResourceServerWithFoundInfo();
                List<string> resourceIds = new List<string>();
                // A null resourcesToBroadcastTo makes foreach throw NullReferenceException, which
                // neither handler catches.
                foreach(string resourceValue in resourcesToBroadcastTo)
                {
                    // One COM lookup per entry. A COM failure surfaces as the SPPException from
                    // GetResourceDetails, and this method's handlers catch only UserException and
                    // SystemException.
                    resource = GetResourceDetails(resourceValue);
                    if (resource != null)
                    {
                        short type = resource.Type;
                        // Only the type code decides the branch; Found is not read. An employee is
                        // added by the id given, and any type outside the three branches is
                        // skipped.
                        if (type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.Employee)
                        {
                            if (!resourceIds.Contains(resourceValue))
                            {
                                resourceIds.Add(resourceValue);
                            }
                        }
                        else if (type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.WorkerGroup)
                        {
                            // A worker group is replaced by its members, fetched with the
                            // manual-work-allocation exclusion flag set to true.
                            Ralbevel.Spp.ResourceManagerData.GroupMembers[] resourcesOfWorkerGroup = this.GetMembersOfGroup2(resourceValue, true);
                            if (resourcesOfWorkerGroup != null)
                            {
                                foreach (Ralbevel.Spp.ResourceManagerData.GroupMembers reso in resourcesOfWorkerGroup)
                                {
                                    // List.Contains keeps the first occurrence only. For example,
                                    // employee E1 followed by a group holding E1 and E2 gives E1,
                                    // E2.
                                    if (!resourceIds.Contains(reso.ResourceId))
                                    {
                                        resourceIds.Add(reso.ResourceId);
                                    }
                                }
                            }
                        }
                        else if ((type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.ExternalResource) || (type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.Supplier) || (type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.Customer))
                        {
                            // External-resource, supplier and customer entries are expanded into
                            // the members of that role, with the same de-duplication.
                            Ralbevel.Spp.ResourceManagerData.Resource[] resourcesOfRole = this.GetMembersOfRole(resourceValue);
                            if (resourcesOfRole != null)
                            {
                                foreach (Ralbevel.Spp.ResourceManagerData.Resource reso in resourcesOfRole)
                                {
                                    if (!resourceIds.Contains(reso.ResourceId))
                                    {
                                        resourceIds.Add(reso.ResourceId);
                                    }
                                }
                            }
                        }
                    }
                }
                // An empty list, for example when every entry is of another type, creates no note,
                // and the method returns null.
                if ((resourceIds != null) && (resourceIds.Count > 0))
                {
                    Ralbevel.Spp.RuntimeManager.NotesManager NotesManager = new Ralbevel.Spp.RuntimeManager.NotesManager();
                    ReturnValue = NotesManager.AddBroadcastNote(sessionId, ownerId, subject, resourceIds.ToArray(), noteText);
                }
            }
            catch (Ralbevel.Common.UserException error)
            {
                SPPException exception = ExceptionHelper.CreateUserException(error);
                throw exception;
            }
            catch (Ralbevel.Common.SystemException error)
            {
                SPPException exception = ExceptionHelper.CreateSystemException(error);
                throw exception;
            }

            return ReturnValue;
        }

        /// <summary>
        /// Same recipient expansion as AddBroadcastNote, but it sends a message through a new
        /// RuntimeManager service instead of creating a note, and returns nothing.
        /// </summary>
        public void BroadcastMessage(string sessionId, string ownerId, string subject, string messageText, string[] resourcesToBroadcastTo)
        {
            try
            {
                Ralbevel.Spp.ResourceManagerData.ResourceServerWithFoundInfo resource = new Ralbevel.Spp.ResourceManagerData.ResourceServerWithFoundInfo();
                List<string> resourceIds = new List<string>();
                foreach (string resourceValue in resourcesToBroadcastTo)
                {
                    resource = GetResourceDetails(resourceValue);
                    if (resource != null)
                    {
                        short type = resource.Type;
                        // Employees are kept as given. Groups and role-type entries are expanded
                        // below, and any other type is dropped.
                        if (type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.Employee)
                        {
                            if (!resourceIds.Contains(resourceValue))
                            {
                                resourceIds.Add(resourceValue);
                            }
                        }
                        else if (type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.WorkerGroup)
                        {
                            Ralbevel.Spp.ResourceManagerData.GroupMembers[] resourcesOfWorkerGroup = this.GetMembersOfGroup2(resourceValue, true);
                            if (resourcesOfWorkerGroup != null)
                            {
                                foreach (Ralbevel.Spp.ResourceManagerData.GroupMembers reso in resourcesOfWorkerGroup)
                                {
                                    if (!resourceIds.Contains(reso.ResourceId))
                                    {
                                        resourceIds.Add(reso.ResourceId);
                                    }
                                }
                            }
                        }
                        else if ((type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.ExternalResource) || (type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.Supplier) || (type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.Customer))
                        {
                            Ralbevel.Spp.ResourceManagerData.Resource[] resourcesOfRole = this.GetMembersOfRole(resourceValue);
                            if (resourcesOfRole != null)
                            {
                                foreach (Ralbevel.Spp.ResourceManagerData.Resource reso in resourcesOfRole)
                                {
                                    if (!resourceIds.Contains(reso.ResourceId))
                                    {
                                        resourceIds.Add(reso.ResourceId);
                                    }
                                }
                            }
                        }
                    }
                }
                // With no qualifying recipients the service is never created and the method
                // returns without sending.
                if ((resourceIds != null) && (resourceIds.Count > 0))
                {
                    Ralbevel.Spp.RuntimeManager.ResourceManager rmService = new Ralbevel.Spp.RuntimeManager.ResourceManager();
                    rmService.BroadcastMessage(sessionId, ownerId, subject, messageText, resourceIds.ToArray());
                }
            }
            catch (Ralbevel.Common.UserException error)
            {
                SPPException exception = ExceptionHelper.CreateUserException(error);
                throw exception;
            }
            catch (Ralbevel.Common.SystemException error)
            {
                SPPException exception = ExceptionHelper.CreateSystemException(error);
                throw exception;
            }
        }

        /// <summary>
        /// Same recipient expansion as BroadcastMessage, but it forwards jobId, nodeId and EPC so
        /// that the service can tie the message to one activity.
        /// </summary>
        public void BroadcastMessageForActivity(string sessionId, string ownerId, string subject, string messageText, string jobId, short nodeId, short EPC, string[] resourcesToBroadcastTo)
        {
            try
            {
                Ralbevel.Spp.ResourceManagerData.ResourceServerWithFoundInfo resource = new Ralbevel.Spp.ResourceManagerData.ResourceServerWithFoundInfo();
                List<string> resourceIds = new List<string>();
                foreach (string resourceValue in resourcesToBroadcastTo)
                {
                    resource = GetResourceDetails(resourceValue);
                    if (resource != null)
                    {
                        short type = resource.Type;
                        if (type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.Employee)
                        {
                            if (!resourceIds.Contains(resourceValue))
                            {
                                resourceIds.Add(resourceValue);
                            }
                        }
                        else if (type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.WorkerGroup)
                        {
                            // Group expansion matches the other broadcast methods, with the
                            // exclusion flag set to true.
                            Ralbevel.Spp.ResourceManagerData.GroupMembers[] resourcesOfWorkerGroup = this.GetMembersOfGroup2(resourceValue, true);
                            if (resourcesOfWorkerGroup != null)
                            {
                                foreach (Ralbevel.Spp.ResourceManagerData.GroupMembers reso in resourcesOfWorkerGroup)
                                {
                                    if (!resourceIds.Contains(reso.ResourceId))
                                    {
                                        resourceIds.Add(reso.ResourceId);
                                    }
                                }
                            }
                        }
                        else if ((type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.ExternalResource) || (type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.Supplier) || (type == (short)Ralbevel.Spp.BusinessLayer.ResourceType.Customer))
                        {
                            Ralbevel.Spp.ResourceManagerData.Resource[] resourcesOfRole = this.GetMembersOfRole(resourceValue);
                            if (resourcesOfRole != null)
                            {
                                foreach (Ralbevel.Spp.ResourceManagerData.Resource reso in resourcesOfRole)
                                {
                                    if (!resourceIds.Contains(reso.ResourceId))
                                    {
                                        resourceIds.Add(reso.ResourceId);
                                    }
                                }
                            }
                        }
                    }
                }
                // The service call runs only when at least one recipient was collected. The
                // activity arguments are forwarded unchanged.
                if ((resourceIds != null) && (resourceIds.Count > 0))
                {
                    Ralbevel.Spp.RuntimeManager.ResourceManager rmService = new Ralbevel.Spp.RuntimeManager.ResourceManager();
                    rmService.BroadcastMessageForActivity(sessionId, ownerId, subject, messageText, jobId, nodeId, EPC, resourceIds.ToArray());
                }
            }
            catch (Ralbevel.Common.UserException error)
            {
                SPPException exception = ExceptionHelper.CreateUserException(error);
                throw exception;
            }
            catch (Ralbevel.Common.SystemException error)
            {
                SPPException exception = ExceptionHelper.CreateSystemException(error);
                throw exception;
            }
        }

        #endregion SPP 2.3

        #endregion
    }

}
