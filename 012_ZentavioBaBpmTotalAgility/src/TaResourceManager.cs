/*
 * Looks up TotalAgility resources through one shared ResourceManager, held by a lazily created
 * process-wide instance. GetResourceId maps a user id to a resource id, GetUserId maps a resource
 * id back to its NtId, and GetChildUserGroups lists the group-type resources associated with a
 * group. Depending on the method, lookup failures become null, "-" or TotalAgilityException.
 */
using System;
using System.Collections.Generic;
using Zentavio.Ba.Bpm.TotalAgility.Exceptions;
using Ralbevel.Spp;
using Ralbevel.Spp.ResourceManagerData;

namespace Zentavio.Ba.Bpm.TotalAgility
{
    public sealed class TaResourceManager : IDisposable
    {
        /// <summary>
        /// Resource type value that marks an associated resource as a group in GetChildUserGroups.
        /// </summary>
        private const int GroupResourceType = 3;

        /// <summary>
        /// volatile makes the fully constructed instance visible to threads that skip the lock in
        /// the double-checked Instance getter.
        /// </summary>
        private static volatile TaResourceManager _instance;

        private TaResourceManager()
        {
            ResourceManager = new ResourceManager();
        }

        public static TaResourceManager Instance
        {
            get
            {
                // Double-checked locking singleton.
                if (_instance == null)
                {
                    lock (typeof(TaResourceManager))
                    {
                        if (_instance == null)
                            _instance = new TaResourceManager();
                    }
                }
                return _instance;
            }
        }

        private ResourceManager ResourceManager { get; set; }

        public string GetResourceId(string userId)
        {
            try
            {
                // Catch order matters: SPPException is matched first and mapped to null, and every
                // other exception is wrapped.
                return ResourceManager.GetResourceId(userId);
            }
            catch (SPPException)
            {
                return null; // no resource for that NT id
            }
            catch (Exception exc)
            {
                throw new TotalAgilityException(string.Format("There was an error trying to retrieve the resource id for user '{0}' in Total Agility", userId), exc);
            }
        }

        public string GetUserId(string resourceId)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(resourceId))
                {
                    WorkerResourceInfo3 workerResourceInfo = ResourceManager.GetWorkerResourceInfo6(resourceId);
                    if (workerResourceInfo != null)
                        return workerResourceInfo.NtId;
                }
                // Blank ids, a null worker record and any exception all yield "-" instead of null
                // or an error.
                return "-";
            }
            catch (Exception)
            {
                return "-";
            }
        }

        public IList<TaUserGroup> GetChildUserGroups(string groupId)
        {
            try
            {
                List<TaUserGroup> userGroupList = new List<TaUserGroup>();

                GroupResource3 groupResourceInfo = ResourceManager.GetGroupResourceInfo4(groupId);

                if (groupResourceInfo != null && groupResourceInfo.AssociatedResources != null)
                {
                    foreach (Resource2 resource in groupResourceInfo.AssociatedResources)
                    {
                        // Only group-type resources become TaUserGroup entries, each with empty
                        // Members; other resources are skipped, and a missing group record yields
                        // an empty list.
                        if (resource.ResourceType == GroupResourceType)
                            userGroupList.Add(new TaUserGroup(resource.ResourceId, resource.ResourceName));
                    }
                }

                return userGroupList;
            }
            catch (Exception exc)
            {
                throw new TotalAgilityException(string.Format("There was an error trying to retrieve child user groups for group id '{0}' in Total Agility", groupId), exc);
            }
        }

        #region IDisposable implementation

        public void Dispose()
        {
            // Releases the shared ResourceManager and clears it, but _instance stays set, so
            // Instance keeps returning this object afterwards.
            if (ResourceManager != null)
            {
                ResourceManager.Dispose();
                ResourceManager = null;
            }
        }

        #endregion
    }
}
