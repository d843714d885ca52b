/*
 * Reads and maintains worker and group resources through one ResourceManager, created in the
 * constructor and released by Dispose. The single-resource lookups turn failures into the marker
 * strings "NaN" or "-" instead of exceptions. The sync and group methods let platform errors
 * propagate. SyncUserWithTa walks a user list, adds a resource for each user without one, and
 * updates name, mail and category where the stored values differ. The group methods return
 * resource ids, or TAGroup objects built from the manager's group data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENTAVIO.BPM.Common.CUDB;
using ZENTAVIO.BPM.Common.Util;
using Zentavio.Ba.Bpm.ClientProxy;
using Zentavio.Ba.TicketSolution.ClientProxy;
using Ralbevel.Spp;

namespace ZENTAVIO.BPM.Common.TotalAgility
{

    public class TAResourcesBL : IDisposable
    {
        private ResourceManager rm = null;

        public TAResourcesBL()
        {
            rm = new ResourceManager();
        }

        /// <summary>
        /// Returns "NaN" rather than throwing when the lookup fails for any reason.
        /// </summary>
        public string GetResourceId(string userName)
        {
            try
            {
                return rm.GetResourceId(userName);
            }
            catch (Exception)
            {
                return "NaN";
            }
        }


        public string SearchForResourceId(string fullName, string sessionId)
        {
            try
            {
                PlatformManager PlattformMngr = new PlatformManager();
                string serverId = PlattformMngr.GetServerID(sessionId);
                Ralbevel.Spp.ResourceManagerData.ResourceDetails2[] resources = rm.GetResourcesUsingSearchCriteria(fullName,//searchString
                    serverId,//serverId
                    false,//searchTaUsers
                    null,//categoryid
                    0,//searchPropertyId
                    null,//searchPropertyString
                    0,//searchPropertyDecimal
                    null,//categories
                    null);//infoFields                
                return null;
            }
            catch (Exception)
            {
                // Any failure, including a failing server id lookup, yields "NaN".
                return "NaN";
            }
        }

        /// <summary>
        /// Returns the NtId of the worker resource, or "-" for an empty resourceId, a missing
        /// resource or any failure.
        /// </summary>
        public string GetUserId(string resourceId)
        {
            try
            {
                if (resourceId != "")
                {
                    Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo3 userInfoLatest = rm.GetWorkerResourceInfo6(resourceId);
                    if (userInfoLatest != null)
                    {
                        string sUserName = userInfoLatest.NtId;
                        return sUserName;
                    }
                }
                return "-";
            }
            catch (Exception)
            {
                return "-";
            }
        }

        /// <summary>
        /// Same lookup as GetUserId but returns the resource name, with the same "-" fallback.
        /// </summary>
        public string GetFullName(string resourceId)
        {
            try
            {
                if (resourceId != "")
                {
                    Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo3 userInfoLatest = rm.GetWorkerResourceInfo6(resourceId);
                    if (userInfoLatest != null)
                        return userInfoLatest.ResourceName;
                }
                return "-";
            }
            catch (Exception)
            {
                return "-";
            }
        }

        /// <summary>
        /// Adds or updates one resource per user. The given categoryId is passed both as the
        /// category and as the user category of new resources, and it is also the category that
        /// existing resources are compared against and updated to.
        /// </summary>
        public void SyncUserWithTa(IList<ZENTAVIOUser> users, String sessionId, string categoryId, string leaverCatId)
        {
            PlatformManager PlattformMngr = new PlatformManager();
            string userCategoryId = categoryId;
            string serverId = PlattformMngr.GetServerID(sessionId);
            int iNoAdd = 0;
            
            Logger.WriteLog("**Start Sync with Cudb", Logger.LogLevel.Info);            
            DateTime dtStart = DateTime.Now;
            foreach (ZENTAVIOUser user in users)
            {
                string resId = "";
                try
                {
                    // A failing lookup leaves resId empty, so the user is then treated as new and
                    // added.
                    resId = rm.GetResourceId2(user.UserId, 0);
                }
                catch (Exception) { }
                // The name is trimmed, its apostrophes become spaces, and it is cut to 39
                // characters and trimmed again. For example, a 45-character name keeps its first
                // 39 characters. The same cleaned name is used both for adding and for comparing.
                string fullName = user.FullName.Trim();
                fullName = fullName.Replace("'", " ");
                if (fullName.Length > 39) fullName = fullName.Substring(0, 39).Trim();
                if (resId == "")
                {
                     resId = rm.AddUserResource6(sessionId, fullName, user.UserId, "", 0, 0, 0, 1, 10, 1, "", 99, serverId, false, "", user.Mail,
                    categoryId, userCategoryId, "", null, null);                                         
                    Logger.WriteLog(string.Format("   AddUser ({0}, {1}, {2})", user.UserId, resId, user.FullName), Logger.LogLevel.Info);             
                    iNoAdd++;
                    // The counter reaches 101 only after the 101st resource is added, so that
                    // resource exists, but the exception ends the sync and users after it are not
                    // processed.
                    if (iNoAdd > 100)
                        throw new Exception("Added more than 100users!"); //just in case..
                }
                else
                {
                    //update if necessary
                    Ralbevel.Spp.ResourceManagerData.WorkerResourceInfo3 userInfoLatest = rm.GetWorkerResourceInfo6(resId);
                    // Only mail, name and category are compared. Every other field is written back
                    // as read from the stored record.
                    if (userInfoLatest.EmailAddress != user.Mail ||
                        userInfoLatest.ResourceName != fullName ||
                        userInfoLatest.CategoryId != categoryId)
                    {
                        userInfoLatest.EmailAddress = user.Mail;
                        userInfoLatest.ResourceName = fullName;
                        userInfoLatest.CategoryId = categoryId;

                        rm.ModifyWorkerResource6(sessionId, resId, userInfoLatest.ResourceName ,userInfoLatest.NtId, userInfoLatest.SecurityLevel ,  userInfoLatest.SkillLevelMin, userInfoLatest.SkillLevelMax , userInfoLatest.PeriodType, userInfoLatest.VarRate,  userInfoLatest.FixedRate, userInfoLatest.SupervisorId, userInfoLatest.ManagerialLevel,
                             false, "", user.Mail, userInfoLatest.CategoryId, userInfoLatest.WorkingCategory, userInfoLatest.WorkingGroup,
                         userInfoLatest.StartDate, userInfoLatest.EndDate, userInfoLatest.LastUpdatedDateTime, true);
                        Logger.WriteLog(string.Format("   ModifyUser ({0}, {1}, {2})", user.UserId, resId, user.FullName), Logger.LogLevel.Info);
                    }
                }

            }            
            Logger.WriteLog(string.Format("**Stop Sync with Cudb ({0}ms). Added {1} users.", (DateTime.Now - dtStart).TotalMilliseconds, iNoAdd), Logger.LogLevel.Info);            
        }


        /// <summary>
        /// Makes one call for all groups plus one member call per group. Members stays null for a
        /// group whose member list comes back null.
        /// </summary>
        public IList<TAGroup> GetAllGroups()
        {
            Ralbevel.Spp.ResourceManagerData.Resource[] groups = rm.GetWorkerGroups();
            List<TAGroup> lstGroups = new List<TAGroup>();
            foreach (var grp in groups)
            {
                var taNewGrp = new TAGroup()
                {
                    FullName = grp.ResourceName,
                    ResourceId = grp.ResourceId
                };
                var members = rm.GetMembersOfGroup3(grp.ResourceId, false);
                if (members != null)                         
                    taNewGrp.Members = members.Select(r => r.ResourceId).ToArray();
                lstGroups.Add(taNewGrp);
            }
            return lstGroups;
        }

        /// <summary>
        /// Keeps only the associated resources of the group type, and their Members stay null. A
        /// null info or association list gives an empty list, not null.
        /// </summary>
        public IList<TAGroup> GetGroups(string parentGroupId)
        {
            List<TAGroup> lstGroups = new List<TAGroup>();
            var groupInfo2 = rm.GetGroupResourceInfo4(parentGroupId);

            if (groupInfo2 != null && groupInfo2.AssociatedResources != null)
                foreach (var group in groupInfo2.AssociatedResources)
                {
                    if (group.ResourceType == 3) //group
                        lstGroups.Add(new TAGroup()
                        {
                            ResourceId = group.ResourceId,
                            FullName = group.ResourceName
                        });
                }
            return lstGroups;
        }

        /// <summary>
        /// Returns null, not an empty array, when the manager returns no member list.
        /// </summary>
        public string[] GetGroupMembers(string resourceId)
        {
            var someGroups = rm.GetMembersOfGroup3(resourceId, false);
            if (someGroups != null)
            {
                return someGroups.Select(r => r.ResourceId).ToArray();
            }
            return null;            
        }

        /// <summary>
        /// Returns the ids of the groups resourceId belongs to, or null when the manager returns
        /// none.
        /// </summary>
        public string[] GetGroupsOfResource(string resourceId)
        {
             var someGroups = rm.GetAssociatedGroups(resourceId);
             if (someGroups != null)
             {
                return someGroups.Select(r => r.ResourceId).ToArray();                 
             }
             return null;
        }



        /// <summary>
        /// Clearing the field makes a second call do nothing.
        /// </summary>
        public void Dispose()
        {
            if (rm != null)
            {
                rm.Dispose();
                rm = null;
            }
        }

    }
}
