// Stand-in for the TotalAgility engine's COM class AwResourceManagerLib.ResourceManagerClass (resources, groups, hierarchy, business calendar).
// Plain .NET class (no COM): every member the SDK wrappers call, with the wrappers' argument forms;
// the work is done by the one in-memory Engine of this process.
using System;
using System.Collections.Generic;
using System.Linq;
using TotalAgilityEngine;
using static TotalAgilityEngine.Engine;

namespace AwResourceManagerLib
{
    public class ResourceManagerClass
    {
        private readonly Engine E = Engine.Instance;

        public object ActivityComplete(object ResourceId, object ExpectedDuration, object Duration)
        {
            throw Engine.Unsupported("ActivityComplete");
        }

        public object AddExternalResource(object ResourceName, object Password, object Email, object CategoryId, object CaseParticipantResourceType, object InvalidDateSet, object InvalidDate, object InvalidEndDateSet, object InvalidEndDate)
        {
            throw Engine.Unsupported("AddExternalResource");
        }

        public object AddGroupResource3(object ResourceName, object ResourceId, object GroupType, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object arr, object ServerId, object EmailAddress, object CategoryId)
        {
            throw Engine.Unsupported("AddGroupResource3");
        }

        public object AddGroupResource4(object ResourceName, object ResourceId, object GroupType, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object arr, object ServerId, object EmailAddress, object CategoryId, object SupervisorId)
        {
            throw Engine.Unsupported("AddGroupResource4");
        }

        public object AddGroupResource5(object ResourceName, object ResourceId, object GroupType, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object arr, object ServerId, object EmailAddress, object CategoryId, object SupervisorId)
        {
            throw Engine.Unsupported("AddGroupResource5");
        }

        public object AddGroupResource6(object ResourceName, object ResourceId, object GroupType, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object AssocoatedResourcesArray, object ServerId, object EmailAddress, object CategoryId, object SupervisorId)
        {
            throw Engine.Unsupported("AddGroupResource6");
        }

        public object AddGroupResource7(object SessionID, object ResourceName, object ResourceId, object GroupType, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object AssocoatedResourcesArray, object ServerId, object EmailAddress, object CategoryId, object SupervisorId)
        {
            E.Session(SessionID);
            EngineResource g = E.AddResource(new EngineResource
            {
                Id = S(ResourceId), Name = S(ResourceName), Type = ResourceTypeGroup, GroupType = I16(GroupType), SecurityLevel = I16(SecurityLevel),
                SkillLevelMin = I16(SkillLevelMin), SkillLevelMax = I16(SkillLevelMax), ServerId = S(ServerId), Email = S(EmailAddress),
                CategoryId = S(CategoryId), SupervisorId = S(SupervisorId), Password = ""
            });
            object[,] members = AssocoatedResourcesArray as object[,];
            for (int i = 0; members != null && i < members.GetLength(1); i++)
                g.Members.Add(E.Resource(members[0, i]).Id);
            return g.Id;
        }

        public object AddHardwareResource2(object ResourceName, object ResourceId, object PeriodType, object VarRate, object FixedRate, object ServerId, object CategoryId)
        {
            throw Engine.Unsupported("AddHardwareResource2");
        }

        public object AddNTGroup(object ResourceName, object NtGroupName, object DomainName, object GroupType, object ServerId)
        {
            throw Engine.Unsupported("AddNTGroup");
        }

        public object AddResourceToGroup(object ResourceId, object GroupId)
        {
            EngineResource g = E.Resource(GroupId), r = E.Resource(ResourceId);
            if (!g.IsGroup) throw Error(E_UNKNOWN_RESOURCE, "Resource '" + g.Name + "' is not a group.");
            if (g.Members.Contains(r.Id)) throw Error(E_DUPLICATE, r.Name + " is already a member of " + g.Name + ".");
            g.Members.Add(r.Id);
            return null;
        }

        public object AddResourceToGroupUsingUserID(object ResourceName, object GroupName)
        {
            throw Engine.Unsupported("AddResourceToGroupUsingUserID");
        }

        public object AddResourcesToGroupUsingUserID(object GroupName, object array)
        {
            throw Engine.Unsupported("AddResourcesToGroupUsingUserID");
        }

        public object AddSoftwareResource2(object ResourceName, object ResourceId, object PeriodType, object VarRate, object FixedRate, object ServerId, object CategoryId)
        {
            throw Engine.Unsupported("AddSoftwareResource2");
        }

        public object AddUserResource3(object ResourceName, object NtUserName, object ResourceId, object PeriodType, object VarRate, object FixedRate, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object SupervisorId, object ManagerialLevel, object ServerId, object ValidateNtUser, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId)
        {
            throw Engine.Unsupported("AddUserResource3");
        }

        public object AddUserResource4(object ResourceName, object NtUserName, object ResourceId, object PeriodType, object VarRate, object FixedRate, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object SupervisorId, object ManagerialLevel, object ServerId, object ValidateNtUser, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId, object WorkingGroupId)
        {
            return E.AddResource(new EngineResource
            {
                Id = S(ResourceId), Name = S(ResourceName), NtName = S(NtUserName), Type = ResourceTypeWorker, PeriodType = I16(PeriodType), VarRate = D(VarRate),
                FixedRate = D(FixedRate), SecurityLevel = I16(SecurityLevel), SkillLevelMin = I16(SkillLevelMin), SkillLevelMax = I16(SkillLevelMax),
                SupervisorId = S(SupervisorId), ManagerialLevel = I16(ManagerialLevel), ServerId = S(ServerId), Password = S(Password), Email = S(EmailAddress),
                CategoryId = S(CategoryId), WorkingGroupId = S(WorkingGroupId)
            }).Id;
        }

        public object AddUserResource5(object SessionID, object ResourceName, object NtUserName, object ResourceId, object PeriodType, object VarRate, object FixedRate, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object SupervisorId, object ManagerialLevel, object ServerId, object ValidateNtUser, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId, object WorkingGroupId)
        {
            throw Engine.Unsupported("AddUserResource5");
        }

        public object AddUserResource6(object SessionID, object ResourceName, object NtUserName, object ResourceId, object PeriodType, object VarRate, object FixedRate, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object SupervisorId, object ManagerialLevel, object ServerId, object ValidateNtUser, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId, object WorkingGroupId, object InvalidDateSet, object InvalidDate, object InvalidEndDateSet, object InvalidEndDate)
        {
            E.Session(SessionID);
            return E.AddResource(new EngineResource
            {
                Id = S(ResourceId), Name = S(ResourceName), NtName = S(NtUserName), Type = ResourceTypeWorker, PeriodType = I16(PeriodType), VarRate = D(VarRate),
                FixedRate = D(FixedRate), SecurityLevel = I16(SecurityLevel), SkillLevelMin = I16(SkillLevelMin), SkillLevelMax = I16(SkillLevelMax),
                SupervisorId = S(SupervisorId), ManagerialLevel = I16(ManagerialLevel), ServerId = S(ServerId), Password = S(Password), Email = S(EmailAddress),
                CategoryId = S(CategoryId), WorkingGroupId = S(WorkingGroupId), InvalidDateSet = B(InvalidDateSet), InvalidDate = Dt(InvalidDate),
                InvalidEndDateSet = B(InvalidEndDateSet), InvalidEndDate = Dt(InvalidEndDate), LastUpdatedBy = E.Session(SessionID).ResourceId
            }).Id;
        }

        public object ApplySkillLevelToResourceAndProcess(object SessionID, object ResourceID, object ProcessID, object SkillLevel, object Comment, object OverWrite, object LastModifiedDateTime)
        {
            throw Engine.Unsupported("ApplySkillLevelToResourceAndProcess");
        }

        public object BatchTransfer(object ServerId)
        {
            throw Engine.Unsupported("BatchTransfer");
        }

        public object CancelActivity(object ResourceId, object Duration)
        {
            throw Engine.Unsupported("CancelActivity");
        }

        public object DeleteResource2(object ResourceId, object CheckMaps, object OverrideSupervisorCheck)
        {
            EngineResource r = E.Resource(ResourceId);
            if (B(CheckMaps) && E.Processes.Any(p => p.Nodes.Any(n => n.ResourceId == r.Id))) throw Error(E_BAD_STATE, r.Name + " is used in a process map.");
            if (!B(OverrideSupervisorCheck) && E.Resources.Values.Any(x => x.SupervisorId == r.Id)) throw Error(E_BAD_STATE, r.Name + " supervises other resources.");
            E.Resources.Remove(r.Id);
            foreach (EngineResource g in E.Resources.Values) g.Members.Remove(r.Id);
            return null;
        }

        public object DeleteResourceofOrigin(object OriginId)
        {
            throw Engine.Unsupported("DeleteResourceofOrigin");
        }

        public object ExcludeFromManualWorkAllocation(object ResourceId)
        {
            E.Resource(ResourceId).ExcludedFromManualAllocation = true;
            return null;
        }

        public object GetAssociatedGroups(object ResourceId)
        {
            return Shape("Resource", E.GroupsOf(E.Resource(ResourceId).Id).OrderBy(r => r.Name).Select(E.Row));
        }

        public object GetAssociatedMaps(object ResourceId)
        {
            E.Resource(ResourceId);
            return Strings(E.Processes.Where(p => p.Nodes.Any(n => string.Equals(n.ResourceId, S(ResourceId), StringComparison.OrdinalIgnoreCase))).Select(p => p.Id));
        }

        public object GetAvailableResourcesWithSkillLevelForActivities(object SessionID, object ActivitiesInArray, object StartDate, object EndDate, out object LoanedResources, out object TeamMemberResources)
        {
            throw Engine.Unsupported("GetAvailableResourcesWithSkillLevelForActivities");
        }

        public object GetAvailableResourcesWithSkillLevelForProcess(object bUseOnLoanGroupResourceID, object OnLoanGroupResourceID, object ProcessId, object SkillLevel, object StartDate, object EndDate)
        {
            throw Engine.Unsupported("GetAvailableResourcesWithSkillLevelForProcess");
        }

        public object GetCategoryForResource2(object ResourceId, ref object CategoryId, ref object CategoryName)
        {
            EngineResource r = E.Resource(ResourceId);
            CategoryId = r.CategoryId;
            CategoryName = E.Categories.Where(c => c[0] == r.CategoryId).Select(c => c[1]).FirstOrDefault() ?? "";
            return null;
        }

        public object GetDirectSubordinates(object ResourceId)
        {
            return Shape("SupervisorSubordinateInfo", E.Subordinates(E.Resource(ResourceId).Id, false).Select(E.Row));
        }

        public object GetDirectSubordinates2(object ResourceId, object CategoryId)
        {
            throw Engine.Unsupported("GetDirectSubordinates2");
        }

        public object GetDirectSubordinatesOfType(object ResourceId, object ResourceType)
        {
            throw Engine.Unsupported("GetDirectSubordinatesOfType");
        }

        public object GetDirectSubordinatesUsingManagerialLevel(object ResourceId, object ManagerialLevel)
        {
            throw Engine.Unsupported("GetDirectSubordinatesUsingManagerialLevel");
        }

        public object GetFutureDateUsingWorkingDaysForResource(object ResourceID, object FromDate, object Days, ref object ToDate)
        {
            E.Resource(ResourceID);
            ToDate = AddWorkingSeconds(Dt(FromDate), +(long)I32(Days) * WorkDaySeconds);
            return null;
        }

        public object GetFutureDateUsingWorkingHoursForResource(object ResourceID, object FromDate, object Hours, ref object ToDate)
        {
            E.Resource(ResourceID);
            ToDate = AddWorkingSeconds(Dt(FromDate), +(long)I32(Hours) * 3600);
            return null;
        }

        public object GetFutureDateUsingWorkingMinsForResource(object ResourceID, object FromDate, object Minutes, ref object ToDate)
        {
            E.Resource(ResourceID);
            ToDate = AddWorkingSeconds(Dt(FromDate), +(long)I32(Minutes) * 60);
            return null;
        }

        public object GetFutureDateUsingWorkingSecsForResource(object ResourceID, object FromDate, object Seconds, ref object ToDate)
        {
            E.Resource(ResourceID);
            ToDate = AddWorkingSeconds(Dt(FromDate), +(long)I32(Seconds) * 1);
            return null;
        }

        public object GetFutureDateUsingWorkingTimeForResource(object ResourceID, object FromDate, object Days, object Hours, object Minutes, object Seconds, ref object ToDate)
        {
            E.Resource(ResourceID);
            ToDate = AddWorkingSeconds(Dt(FromDate), +((long)I32(Days) * WorkDaySeconds + I32(Hours) * 3600L + I32(Minutes) * 60L + I32(Seconds)));
            return null;
        }

        public object GetGroupResInfoWithServerNamesAndCategory(object ResourceId, ref object ResourceName, ref object NtId, ref object GroupType, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax, ref object AssociatedResources, ref object ServerName, ref object EmailAddress, ref object CategoryId)
        {
            object a = null, b = null, c = null, d = null;
            return GetGroupResourceInfo6(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin, ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref CategoryId, ref a, ref b, ref c, ref d);
        }

        public object GetGroupResourceInfo2(object ResourceId, ref object ResourceName, ref object NtId, ref object GroupType, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax, ref object AssociatedResources, ref object ServerName, ref object EmailAddress)
        {
            object a = null, b = null, c = null, d = null, e = null;
            return GetGroupResourceInfo6(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin, ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref e, ref a, ref b, ref c, ref d);
        }

        public object GetGroupResourceInfo4(object ResourceId, ref object ResourceName, ref object NtId, ref object GroupType, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax, ref object AssociatedResources, ref object ServerName, ref object EmailAddress, ref object CategoryId, ref object SupervisorId, ref object SupervisorName)
        {
            object a = null, b = null;
            return GetGroupResourceInfo6(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin, ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref CategoryId, ref SupervisorId, ref SupervisorName, ref a, ref b);
        }

        public object GetGroupResourceInfo5(object ResourceId, ref object ResourceName, ref object NtId, ref object GroupType, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax, ref object AssociatedResources, ref object ServerName, ref object EmailAddress, ref object CategoryId, ref object SupervisorId, ref object SupervisorName)
        {
            object a = null, b = null;
            return GetGroupResourceInfo6(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin, ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref CategoryId, ref SupervisorId, ref SupervisorName, ref a, ref b);
        }

        public object GetGroupResourceInfo6(object ResourceId, ref object ResourceName, ref object NtId, ref object GroupType, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax, ref object AssociatedResources, ref object ServerName, ref object EmailAddress, ref object CategoryId, ref object SupervisorId, ref object SupervisorName, ref object LastUpdatedDateTime, ref object LastUpdatedResourceID)
        {
            EngineResource r = E.Resource(ResourceId);
            if (!r.IsGroup) throw Error(E_UNKNOWN_RESOURCE, "Resource '" + r.Name + "' is not a group.");
            ResourceName = r.Name;
            NtId = r.NtName;
            GroupType = r.GroupType;
            SecurityLevel = r.SecurityLevel;
            SkillLevelMin = r.SkillLevelMin;
            SkillLevelMax = r.SkillLevelMax;
            AssociatedResources = Shape("Resource2", r.Members.Where(E.Resources.ContainsKey).Select(m => E.Row(E.Resources[m])));
            ServerName = E.ServerName;
            EmailAddress = r.Email;
            CategoryId = r.CategoryId;
            SupervisorId = r.SupervisorId;
            SupervisorName = E.ResourceName(r.SupervisorId);
            LastUpdatedDateTime = r.LastUpdated;
            LastUpdatedResourceID = r.LastUpdatedBy;
            return null;
        }

        public object GetGroupResourceInfoWithServerNames2(object ResourceId, ref object ResourceName, ref object NtId, ref object GroupType, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax, ref object AssociatedResources, ref object ServerName, ref object EmailAddress)
        {
            object a = null, b = null, c = null, d = null, e = null;
            return GetGroupResourceInfo6(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin, ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref e, ref a, ref b, ref c, ref d);
        }

        public object GetHardwareGroups()
        {
            throw Engine.Unsupported("GetHardwareGroups");
        }

        public object GetHardwareResourceInfo2(object ResourceId, ref object pResourceName, ref object pPeriodType, ref object pVarRate, ref object pFixedRate, ref object pServerName, ref object pCategoryId)
        {
            throw Engine.Unsupported("GetHardwareResourceInfo2");
        }

        public object GetIDFromResourceName(object ResourceName)
        {
            EngineResource r = E.Resources.Values.FirstOrDefault(x => string.Equals(x.Name, S(ResourceName), StringComparison.OrdinalIgnoreCase));
            if (r == null) throw Error(E_UNKNOWN_RESOURCE, "No resource is named '" + S(ResourceName) + "'.");
            return r.Id;
        }

        public object GetLoanedSecsBetweenDatesForResource(object ResourceID, object FromDate, object ToDate, object OnLoanGroupID, ref object Seconds)
        {
            throw Engine.Unsupported("GetLoanedSecsBetweenDatesForResource");
        }

        public object GetMembersInGroupForServer(object ResourceId, object ServerId)
        {
            throw Engine.Unsupported("GetMembersInGroupForServer");
        }

        public object GetMembersOfGroup(object GroupResourceId)
        {
            return Shape("GroupMembers", E.Resource(GroupResourceId).Members.Where(E.Resources.ContainsKey).Select(m => E.Row(E.Resources[m])));
        }

        public object GetMembersOfGroup2(object GroupResourceId, object UseManualWorkAllocationExcusion)
        {
            return Shape("GroupMembers", E.Resource(GroupResourceId).Members.Where(E.Resources.ContainsKey).Select(m => E.Resources[m]).Where(m => !B(UseManualWorkAllocationExcusion) || !m.ExcludedFromManualAllocation).Select(E.Row));
        }

        public object GetMembersOfGroup3(object GroupResourceId, object UseManualWorkAllocationExcusion)
        {
            return Shape("GroupMembers2", E.Resource(GroupResourceId).Members.Where(E.Resources.ContainsKey).Select(m => E.Resources[m]).Where(m => !B(UseManualWorkAllocationExcusion) || !m.ExcludedFromManualAllocation).Select(E.Row));
        }

        public object GetMembersOfRole(object roleResourceId)
        {
            throw Engine.Unsupported("GetMembersOfRole");
        }

        public object GetNumberOfActivitiesAssignedToResource(object ResourceId, object UseActivityName, object ActivityName, object UseProcessId, object ProcessId, object ResourcesIncluded)
        {
            E.Resource(ResourceId);
            return E.Activities.Count(a => string.Equals(a.ResourceId, S(ResourceId), StringComparison.OrdinalIgnoreCase)
                && (!B(UseActivityName) || a.Node.Name == S(ActivityName)) && (!B(UseProcessId) || a.Job.Process.Id == S(ProcessId)));
        }

        public object GetNumberOfActivitiesAssignedToResourceUsingResName(object ResourceName, object UseActivityName, object ActivityName, object UseProcessId, object ProcessId, object ResourcesIncluded)
        {
            throw Engine.Unsupported("GetNumberOfActivitiesAssignedToResourceUsingResName");
        }

        public object GetPastDateUsingWorkingDaysForResource(object ResourceID, object FromDate, object Days, ref object ToDate)
        {
            E.Resource(ResourceID);
            ToDate = AddWorkingSeconds(Dt(FromDate), -(long)I32(Days) * WorkDaySeconds);
            return null;
        }

        public object GetPastDateUsingWorkingHoursForResource(object ResourceID, object FromDate, object Hours, ref object ToDate)
        {
            E.Resource(ResourceID);
            ToDate = AddWorkingSeconds(Dt(FromDate), -(long)I32(Hours) * 3600);
            return null;
        }

        public object GetPastDateUsingWorkingMinsForResource(object ResourceID, object FromDate, object Minutes, ref object ToDate)
        {
            E.Resource(ResourceID);
            ToDate = AddWorkingSeconds(Dt(FromDate), -(long)I32(Minutes) * 60);
            return null;
        }

        public object GetPastDateUsingWorkingSecsForResource(object ResourceID, object FromDate, object Seconds, ref object ToDate)
        {
            E.Resource(ResourceID);
            ToDate = AddWorkingSeconds(Dt(FromDate), -(long)I32(Seconds) * 1);
            return null;
        }

        public object GetPastDateUsingWorkingTimeForResource(object ResourceID, object FromDate, object Days, object Hours, object Minutes, object Seconds, ref object ToDate)
        {
            E.Resource(ResourceID);
            ToDate = AddWorkingSeconds(Dt(FromDate), -((long)I32(Days) * WorkDaySeconds + I32(Hours) * 3600L + I32(Minutes) * 60L + I32(Seconds)));
            return null;
        }

        public object GetPerformanceValues(object ResourceId, ref object TargetDuration, ref object ActualDuration)
        {
            throw Engine.Unsupported("GetPerformanceValues");
        }

        public object GetProcessSkillLevelsForResource(object ResourceID)
        {
            throw Engine.Unsupported("GetProcessSkillLevelsForResource");
        }

        public object GetResInSystemOfTypeUsingCategory(object ResourceType, object CategoryId, object CategoryResourceId)
        {
            throw Engine.Unsupported("GetResInSystemOfTypeUsingCategory");
        }

        public object GetResourceDetails(object ResourceId, ref object ResourceName, ref object ServerId, ref object Type, ref object Found)
        {
            EngineResource r;
            bool found = E.Resources.TryGetValue(S(ResourceId), out r);
            ResourceName = found ? r.Name : "";
            ServerId = found ? r.ServerId : "";
            Type = found ? r.Type : (short)0;
            Found = found;
            return null;
        }

        public object GetResourceEmailAddress2(object ResourceId)
        {
            return E.Resource(ResourceId).Email;
        }

        public object GetResourceID(object ResourceNtName)
        {
            EngineResource r = E.ResourceByNt(S(ResourceNtName));
            if (r == null) throw Error(E_UNKNOWN_RESOURCE, "No resource has the NT name '" + S(ResourceNtName) + "'.");
            return r.Id;
        }

        public object GetResourceIDOfSupervisor(object ResourceId)
        {
            return E.Resource(ResourceId).SupervisorId;
        }

        public object GetResourceInfo2()
        {
            return Shape("ResourceDetails", E.Resources.Values.OrderBy(r => r.Name).Select(E.Row));
        }

        public object GetResourceInfoFromIdentifier(object resourceId, object resourceIDentifierType, out object iResourceType, out object iResName, out object iResId, out object iNtUid, out object iEmail, out object iSupId, out object iSuperior)
        {
            throw Engine.Unsupported("GetResourceInfoFromIdentifier");
        }

        public object GetResourceName(object ResourceId)
        {
            return E.Resource(ResourceId).Name;
        }

        public object GetResourceSkillLevelsForProcess(object ProcessID)
        {
            throw Engine.Unsupported("GetResourceSkillLevelsForProcess");
        }

        public object GetResourceSkillLevelsForProcess2(object sessionId, object processId)
        {
            throw Engine.Unsupported("GetResourceSkillLevelsForProcess2");
        }

        public object GetResourcesAndServersOfType(object ResourceType)
        {
            throw Engine.Unsupported("GetResourcesAndServersOfType");
        }

        public object GetResourcesOfType(object ResourceType)
        {
            return Shape("Resource", E.Resources.Values.Where(r => r.Type == I16(ResourceType)).OrderBy(r => r.Name).Select(E.Row));
        }

        public object GetResourcesOfType2(object ResourceType)
        {
            return Shape("Resource2", E.Resources.Values.Where(r => r.Type == I16(ResourceType)).OrderBy(r => r.Name).Select(E.Row));
        }

        public object GetResourcesOnLoanBetweenDates(object FromDate, object ToDate, object OnLoanGroupID)
        {
            throw Engine.Unsupported("GetResourcesOnLoanBetweenDates");
        }

        public object GetResourcesOnLoanBetweenDates2(object FromDate, object ToDate, object OnLoanGroupID)
        {
            throw Engine.Unsupported("GetResourcesOnLoanBetweenDates2");
        }

        public object GetResourcesUsingSearchCriteria(object searchText, object serverId, object useSupervisor, object supervisorId, object useGroup, object groupId, object useCategory, object categoryId, object categoryResourceId)
        {
            IEnumerable<EngineResource> q = E.Resources.Values.Where(r => S(searchText).Length == 0
                || r.Name.IndexOf(S(searchText), StringComparison.OrdinalIgnoreCase) >= 0 || r.NtName.IndexOf(S(searchText), StringComparison.OrdinalIgnoreCase) >= 0);
            if (S(serverId).Length > 0) q = q.Where(r => string.Equals(r.ServerId, S(serverId), StringComparison.OrdinalIgnoreCase));
            if (B(useSupervisor)) q = q.Where(r => string.Equals(r.SupervisorId, S(supervisorId), StringComparison.OrdinalIgnoreCase));
            if (I32(useGroup) != 0) q = q.Where(r => E.Resource(groupId).Members.Contains(r.Id, StringComparer.OrdinalIgnoreCase));
            if (I32(useCategory) != 0) q = q.Where(r => string.Equals(r.CategoryId, S(categoryId), StringComparison.OrdinalIgnoreCase));
            return Shape("ResourceDetails2", q.OrderBy(r => r.Name).Select(E.Row).ToList());
        }

        public object GetResourcesWithSkillAndSecurity(object UseSkillLevel, object SkillLevel, object UseSecurityLevel, object SecurityLevel, object UseGroupResourceId, object GroupResourceId)
        {
            throw Engine.Unsupported("GetResourcesWithSkillAndSecurity");
        }

        public object GetResourcesWithSkillAndSecurityUsingGroupName(object UseSkillLevel, object SkillLevel, object UseSecurityLevel, object SecurityLevel, object GroupResourceName)
        {
            throw Engine.Unsupported("GetResourcesWithSkillAndSecurityUsingGroupName");
        }

        public object GetRuntimeResourceInfo(object ResourceId, ref object ResourceName, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax)
        {
            EngineResource r = E.Resource(ResourceId);
            ResourceName = r.Name;
            SecurityLevel = r.SecurityLevel;
            SkillLevelMin = r.SkillLevelMin;
            SkillLevelMax = r.SkillLevelMax;
            return null;
        }

        public object GetSkillLevelHistory(object ResourceID, object ProcessID)
        {
            throw Engine.Unsupported("GetSkillLevelHistory");
        }

        public object GetSkillLevelOfResourceForProcess(object ResourceID, object ProcessID)
        {
            throw Engine.Unsupported("GetSkillLevelOfResourceForProcess");
        }

        public object GetSkillLevelProcessRatioForLevelAndType(object ProcessID, object SkillLevel, object p2, ref object CurrentObj, ref object LastModifiedDateTime)
        {
            throw Engine.Unsupported("GetSkillLevelProcessRatioForLevelAndType");
        }

        public object GetSkillLevelProcessRatios(object ProcessID, object p1)
        {
            throw Engine.Unsupported("GetSkillLevelProcessRatios");
        }

        public object GetSkillLevelUpdateInfoForResourceAndProcess(object sessionId, object resourceId, object processId)
        {
            throw Engine.Unsupported("GetSkillLevelUpdateInfoForResourceAndProcess");
        }

        public object GetSoftwareGroups()
        {
            throw Engine.Unsupported("GetSoftwareGroups");
        }

        public object GetSoftwareResourceInfo2(object ResourceId, ref object pResourceName, ref object pPeriodType, ref object pVarRate, ref object pFixedRate, ref object pServerName, ref object pCategoryId)
        {
            throw Engine.Unsupported("GetSoftwareResourceInfo2");
        }

        public object GetSubordinateGroups(object GroupResourceID, object bRecursiveGroups)
        {
            throw Engine.Unsupported("GetSubordinateGroups");
        }

        public object GetSubordinates(object ResourceId)
        {
            return Shape("SupervisorSubordinateInfo", E.Subordinates(E.Resource(ResourceId).Id, true).Select(E.Row));
        }

        public object GetSubordinates2(object ResourceId, object GetIndirectSubordinates, object UseGroupSubordinates, object UseManualWorkAllocationExclusion)
        {
            throw Engine.Unsupported("GetSubordinates2");
        }

        public object GetSubordinates3(object ResourceId, object GetIndirectSubordinates, object UseGroupSubordinates, object UseManualWorkAllocationExclusion, object IncludeUser)
        {
            throw Engine.Unsupported("GetSubordinates3");
        }

        public object GetSubordinates4(object ResourceId, object GetIndirectSubordinates, object UseGroupSubordinates, object UseManualWorkAllocationExclusion, object IncludeUser)
        {
            throw Engine.Unsupported("GetSubordinates4");
        }

        public object GetSupervisors(object ManagerialLevel)
        {
            return Shape("SupervisorSubordinateInfo", E.Resources.Values.Where(r => !r.IsGroup && r.ManagerialLevel <= I16(ManagerialLevel) && E.Resources.Values.Any(x => x.SupervisorId == r.Id)).Select(E.Row));
        }

        public object GetSupervisorsInCategory(object ManagerialLevel, object CategoryId, object CategoryResourceId)
        {
            throw Engine.Unsupported("GetSupervisorsInCategory");
        }

        public object GetTypeandServerID(object ResourceId, ref object Type, ref object ServerId)
        {
            EngineResource r = E.Resource(ResourceId);
            Type = r.Type;
            ServerId = r.ServerId;
            return null;
        }

        public object GetWorkerGroups()
        {
            return Shape("Resource", E.Resources.Values.Where(r => r.IsGroup).OrderBy(r => r.Name).Select(E.Row));
        }

        public object GetWorkerGroupsForServer(object ServerId)
        {
            return Shape("Resource", E.Resources.Values.Where(r => r.IsGroup && r.ServerId == S(ServerId)).OrderBy(r => r.Name).Select(E.Row));
        }

        public object GetWorkerResourceInfo3(object ResourceId, ref object pResourceName, ref object pSecurityLevel, ref object pSkillLevelMin, ref object pSkillLevelMax, ref object pPeriodType, ref object pVarRate, ref object pFixedRate, ref object pSupervisorId, ref object pSupervisorName, ref object pManagerialLevel, ref object pNtId, ref object pServerId, ref object pHasPassword, ref object pEmailAddress, ref object pCategoryId, ref object pWorkingCategoryName)
        {
            object g = null, a = null, b = null, c = null, d = null, e = null, f = null;
            return GetWorkerResourceInfo6(ResourceId, ref pResourceName, ref pSecurityLevel, ref pSkillLevelMin, ref pSkillLevelMax, ref pPeriodType, ref pVarRate, ref pFixedRate, ref pSupervisorId, ref pSupervisorName, ref pManagerialLevel, ref pNtId, ref pServerId, ref pHasPassword, ref pEmailAddress, ref pCategoryId, ref pWorkingCategoryName, ref g, ref a, ref b, ref c, ref d, ref e, ref f);
        }

        public object GetWorkerResourceInfo4(object ResourceId, ref object pResourceName, ref object pSecurityLevel, ref object pSkillLevelMin, ref object pSkillLevelMax, ref object pPeriodType, ref object pVarRate, ref object pFixedRate, ref object pSupervisorId, ref object pSupervisorName, ref object pManagerialLevel, ref object pNtId, ref object pServerId, ref object pHasPassword, ref object pEmailAddress, ref object pCategoryId, ref object pWorkingCategoryName, ref object pWorkingGroup)
        {
            object a = null, b = null, c = null, d = null, e = null, f = null;
            return GetWorkerResourceInfo6(ResourceId, ref pResourceName, ref pSecurityLevel, ref pSkillLevelMin, ref pSkillLevelMax, ref pPeriodType, ref pVarRate, ref pFixedRate, ref pSupervisorId, ref pSupervisorName, ref pManagerialLevel, ref pNtId, ref pServerId, ref pHasPassword, ref pEmailAddress, ref pCategoryId, ref pWorkingCategoryName, ref pWorkingGroup, ref a, ref b, ref c, ref d, ref e, ref f);
        }

        public object GetWorkerResourceInfo5(object ResourceId, ref object pResourceName, ref object pSecurityLevel, ref object pSkillLevelMin, ref object pSkillLevelMax, ref object pPeriodType, ref object pVarRate, ref object pFixedRate, ref object pSupervisorId, ref object pSupervisorName, ref object pManagerialLevel, ref object pNtId, ref object pServerId, ref object pHasPassword, ref object pEmailAddress, ref object pCategoryId, ref object pWorkingCategoryName, ref object pWorkingGroup, ref object pLastUpdatedDateTime, ref object pLastUpdatedResourceID)
        {
            object a = null, b = null, c = null, d = null;
            return GetWorkerResourceInfo6(ResourceId, ref pResourceName, ref pSecurityLevel, ref pSkillLevelMin, ref pSkillLevelMax, ref pPeriodType, ref pVarRate, ref pFixedRate, ref pSupervisorId, ref pSupervisorName, ref pManagerialLevel, ref pNtId, ref pServerId, ref pHasPassword, ref pEmailAddress, ref pCategoryId, ref pWorkingCategoryName, ref pWorkingGroup, ref a, ref b, ref c, ref d, ref pLastUpdatedDateTime, ref pLastUpdatedResourceID);
        }

        public object GetWorkerResourceInfo6(object ResourceId, ref object pResourceName, ref object pSecurityLevel, ref object pSkillLevelMin, ref object pSkillLevelMax, ref object pPeriodType, ref object pVarRate, ref object pFixedRate, ref object pSupervisorId, ref object pSupervisorName, ref object pManagerialLevel, ref object pNtId, ref object pServerId, ref object pHasPassword, ref object pEmailAddress, ref object pCategoryId, ref object pWorkingCategoryName, ref object pWorkingGroup, ref object pStartDateSet, ref object pStartDate, ref object pEndDateSet, ref object pEndDate, ref object pLastUpdatedDateTime, ref object pLastUpdatedResourceID)
        {
            EngineResource r = E.Resource(ResourceId);
            if (r.IsGroup) throw Error(E_UNKNOWN_RESOURCE, "Resource '" + r.Name + "' is a group.");
            pResourceName = r.Name;
            pSecurityLevel = r.SecurityLevel;
            pSkillLevelMin = r.SkillLevelMin;
            pSkillLevelMax = r.SkillLevelMax;
            pPeriodType = r.PeriodType;
            pVarRate = r.VarRate;
            pFixedRate = r.FixedRate;
            pSupervisorId = r.SupervisorId;
            pSupervisorName = E.ResourceName(r.SupervisorId);
            pManagerialLevel = r.ManagerialLevel;
            pNtId = r.NtName;
            pServerId = r.ServerId;
            pHasPassword = r.Password.Length > 0;
            pEmailAddress = r.Email;
            pCategoryId = r.CategoryId;
            pWorkingCategoryName = E.Categories.Where(c => c[0] == r.CategoryId).Select(c => c[1]).FirstOrDefault() ?? "";
            pWorkingGroup = r.WorkingGroupId;
            pStartDateSet = r.InvalidDateSet;
            pStartDate = r.InvalidDate;
            pEndDateSet = r.InvalidEndDateSet;
            pEndDate = r.InvalidEndDate;
            pLastUpdatedDateTime = r.LastUpdated;
            pLastUpdatedResourceID = r.LastUpdatedBy;
            return null;
        }

        public object GetWorkerResources(object SkillLevel, object SecurityLevel)
        {
            throw Engine.Unsupported("GetWorkerResources");
        }

        public object GetWorkerResourcesInCategory(object SkillLevel, object SecurityLevel, object GroupsOnly, object CategoryId, object ResourceId)
        {
            throw Engine.Unsupported("GetWorkerResourcesInCategory");
        }

        public object GetWorkersForServer(object ServerId)
        {
            return Shape("Resource", E.Resources.Values.Where(r => !r.IsGroup && r.ServerId == S(ServerId)).OrderBy(r => r.Name).Select(E.Row));
        }

        public object GetWorkingCategory2(object ResourceId, ref object WorkingCategoryId, ref object WorkingCategoryName)
        {
            throw Engine.Unsupported("GetWorkingCategory2");
        }

        public object GetWorkingDaysBetweenDatesForResource(object ResourceID, object FromDate, object ToDate, object UseOnLoanGroupResourceID, object OnLoanGroupResourceID, ref object Days)
        {
            E.Resource(ResourceID);
            Days = (int)(WorkingSecondsBetween(Dt(FromDate), Dt(ToDate)) / WorkDaySeconds);
            return null;
        }

        public object GetWorkingGroupForResource(object ResourceId, ref object WorkingGroupId)
        {
            WorkingGroupId = E.Resource(ResourceId).WorkingGroupId;
            return null;
        }

        public object GetWorkingGroupMembersForSupervisor(object ResourceId, object bIncludeUser)
        {
            throw Engine.Unsupported("GetWorkingGroupMembersForSupervisor");
        }

        public object GetWorkingGroupMembersForSupervisor2(object ResourceId, object bIncludeUser)
        {
            throw Engine.Unsupported("GetWorkingGroupMembersForSupervisor2");
        }

        public object GetWorkingHoursBetweenDatesForResource(object ResourceID, object FromDate, object ToDate, object UseOnLoanGroupResourceID, object OnLoanGroupResourceID, ref object Hours)
        {
            E.Resource(ResourceID);
            Hours = (int)(WorkingSecondsBetween(Dt(FromDate), Dt(ToDate)) / 3600);
            return null;
        }

        public object GetWorkingHoursBreakdownForResource(object ResourceID, object Hours, ref object Days, ref object HoursTmp)
        {
            E.Resource(ResourceID);
            Days = I32(Hours) / (WorkDaySeconds / 3600);
            HoursTmp = I32(Hours) % (WorkDaySeconds / 3600);
            return null;
        }

        public object GetWorkingMinsBetweenDatesForResource(object ResourceID, object FromDate, object ToDate, object UseOnLoanGroupResourceID, object OnLoanGroupResourceID, ref object Minutes)
        {
            E.Resource(ResourceID);
            Minutes = (int)(WorkingSecondsBetween(Dt(FromDate), Dt(ToDate)) / 60);
            return null;
        }

        public object GetWorkingMinsBreakdownForResource(object ResourceID, object Mins, ref object Days, ref object Hours, ref object Minutes)
        {
            E.Resource(ResourceID);
            long mins = I32(Mins);
            Days = (int)(mins / (WorkDaySeconds / 60));
            Hours = (int)(mins % (WorkDaySeconds / 60) / 60);
            Minutes = (int)(mins % 60);
            return null;
        }

        public object GetWorkingSecsBetweenDatesForResource(object ResourceID, object FromDate, object ToDate, object UseOnLoanGroupResourceID, object OnLoanGroupResourceID, ref object Seconds)
        {
            E.Resource(ResourceID);
            Seconds = (int)(WorkingSecondsBetween(Dt(FromDate), Dt(ToDate)) / 1);
            return null;
        }

        public object GetWorkingSecsBreakdownForResource(object ResourceID, object Secs, ref object Days, ref object Hours, ref object Minutes, ref object Seconds)
        {
            E.Resource(ResourceID);
            long secs = I32(Secs);
            Days = (int)(secs / WorkDaySeconds);
            Hours = (int)(secs % WorkDaySeconds / 3600);
            Minutes = (int)(secs % 3600 / 60);
            Seconds = (int)(secs % 60);
            return null;
        }

        public object GetWorkingTimeBetweenDatesForResource(object ResourceID, object FromDate, object ToDate, object UseOnLoanGroupResourceID, object OnLoanGroupResourceID, ref object Days, ref object Hours, ref object Minutes, ref object Seconds)
        {
            E.Resource(ResourceID);
            long secs = WorkingSecondsBetween(Dt(FromDate), Dt(ToDate));
            Days = (int)(secs / WorkDaySeconds);
            Hours = (int)(secs % WorkDaySeconds / 3600);
            Minutes = (int)(secs % 3600 / 60);
            Seconds = (int)(secs % 60);
            return null;
        }

        public object IsExcludedFromManualWorkAllocation(object ResourceId)
        {
            return E.Resource(ResourceId).ExcludedFromManualAllocation;
        }

        public object IsLoggedOn(object ResourceId)
        {
            return E.Sessions.Values.Any(s => string.Equals(s.ResourceId, S(ResourceId), StringComparison.OrdinalIgnoreCase));
        }

        public object IsResourceInGroup(object ResourceId, object GroupId)
        {
            return E.Resource(GroupId).Members.Contains(E.Resource(ResourceId).Id, StringComparer.OrdinalIgnoreCase);
        }

        public object IsWorkingDateTimeForResource(object ResourceID, object DateToCheck)
        {
            E.Resource(ResourceID);
            return IsWorkingTime(Dt(DateToCheck));
        }

        public object IsWorkingDayForResource(object ResourceID, object DateToCheck)
        {
            E.Resource(ResourceID);
            return IsWorkingDay(Dt(DateToCheck));
        }

        public object ModifyExternalResource(object ResourceId, object ResourceName, object PasswordChanged, object Password, object Email, object CategoryId, object CaseParticipantResourceType, object InvalidDateSet, object InvalidDate, object InvalidEndDateSet, object InvalidEndDate)
        {
            throw Engine.Unsupported("ModifyExternalResource");
        }

        public object ModifyGroupResource3(object ResourceId, object ResourceName, object NtName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object arr, object EmailAddress, object CategoryId)
        {
            throw Engine.Unsupported("ModifyGroupResource3");
        }

        public object ModifyGroupResource5(object ResourceId, object ResourceName, object NtName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object arr, object EmailAddress, object CategoryId, object SupervisorId)
        {
            throw Engine.Unsupported("ModifyGroupResource5");
        }

        public object ModifyGroupResource6(object ResourceId, object ResourceName, object NtName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object AssocoatedResourcesArray, object EmailAddress, object CategoryId, object SupervisorId)
        {
            throw Engine.Unsupported("ModifyGroupResource6");
        }

        public object ModifyGroupResource7(object SessionID, object ResourceId, object ResourceName, object NtName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object AssocoatedResourcesArray, object EmailAddress, object CategoryId, object SupervisorId, object LastUpdatedDateTime, object Overwrite)
        {
            throw Engine.Unsupported("ModifyGroupResource7");
        }

        public object ModifyHardwareResource2(object ResourceId, object ResourceName, object PeriodType, object VarRate, object FixedRate, object CategoryId)
        {
            throw Engine.Unsupported("ModifyHardwareResource2");
        }

        public object ModifySoftwareResource2(object ResourceId, object ResourceName, object PeriodType, object VarRate, object FixedRate, object CategoryId)
        {
            throw Engine.Unsupported("ModifySoftwareResource2");
        }

        public object ModifyWorkerResource3(object ResourceId, object ResourceName, object NtResourceName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object PeriodType, object VarRate, object FixedRate, object SupervisorId, object ManagerialLevel, object PasswordChanged, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId)
        {
            throw Engine.Unsupported("ModifyWorkerResource3");
        }

        public object ModifyWorkerResource4(object ResourceId, object ResourceName, object NtResourceName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object PeriodType, object VarRate, object FixedRate, object SupervisorId, object ManagerialLevel, object PasswordChanged, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId, object WorkingGroupId)
        {
            throw Engine.Unsupported("ModifyWorkerResource4");
        }

        public object ModifyWorkerResource5(object SessionID, object ResourceId, object ResourceName, object NtResourceName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object PeriodType, object VarRate, object FixedRate, object SupervisorId, object ManagerialLevel, object PasswordChanged, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId, object WorkingGroupId, object LastUpdatedDateTime, object Overwrite)
        {
            EngineResource r = E.Resource(ResourceId);
            return ModifyWorkerResource6(SessionID, ResourceId, ResourceName, NtResourceName, SecurityLevel, SkillLevelMin, SkillLevelMax, PeriodType, VarRate, FixedRate, SupervisorId, ManagerialLevel, PasswordChanged, Password, EmailAddress, CategoryId, WorkingCategoryId, WorkingGroupId, r.InvalidDateSet, r.InvalidDate, r.InvalidEndDateSet, r.InvalidEndDate, LastUpdatedDateTime, Overwrite);
        }

        public object ModifyWorkerResource6(object SessionID, object ResourceId, object ResourceName, object NtResourceName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object PeriodType, object VarRate, object FixedRate, object SupervisorId, object ManagerialLevel, object PasswordChanged, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId, object WorkingGroupId, object InvalidDateSet, object InvalidDate, object InvalidEndDateSet, object InvalidEndDate, object LastUpdatedDateTime, object Overwrite)
        {
            EngineSession s = E.Session(SessionID);
            EngineResource r = E.Resource(ResourceId);
            E.CheckLastUpdated(r, Dt(LastUpdatedDateTime), B(Overwrite));
            if (!string.IsNullOrEmpty(S(SupervisorId))) E.Resource(SupervisorId);
            r.Name = S(ResourceName);
            r.NtName = S(NtResourceName);
            r.SecurityLevel = I16(SecurityLevel);
            r.SkillLevelMin = I16(SkillLevelMin);
            r.SkillLevelMax = I16(SkillLevelMax);
            r.PeriodType = I16(PeriodType);
            r.VarRate = D(VarRate);
            r.FixedRate = D(FixedRate);
            r.SupervisorId = S(SupervisorId);
            r.ManagerialLevel = I16(ManagerialLevel);
            if (B(PasswordChanged)) r.Password = S(Password);
            r.Email = S(EmailAddress);
            r.CategoryId = S(CategoryId);
            r.WorkingGroupId = S(WorkingGroupId);
            r.InvalidDateSet = B(InvalidDateSet);
            r.InvalidDate = Dt(InvalidDate);
            r.InvalidEndDateSet = B(InvalidEndDateSet);
            r.InvalidEndDate = Dt(InvalidEndDate);
            r.LastUpdated = DateTime.Now;
            r.LastUpdatedBy = s.ResourceId;
            return null;
        }

        public object RemoveExclusionFromManualWorkAllocation(object ResourceId)
        {
            E.Resource(ResourceId).ExcludedFromManualAllocation = false;
            return null;
        }

        public object RemoveProcessSkillLevelRatio(object ProcessID, object SkillLevel, object p2)
        {
            throw Engine.Unsupported("RemoveProcessSkillLevelRatio");
        }

        public object RemoveResourceFromGroup(object ResourceId, object GroupId)
        {
            EngineResource g = E.Resource(GroupId);
            if (!g.Members.Remove(E.Resource(ResourceId).Id)) throw Error(E_UNKNOWN_RESOURCE, "Resource is not a member of " + g.Name + ".");
            return null;
        }

        public object RemoveResourceFromGroupUsingUserID(object ResourceName, object GroupName)
        {
            throw Engine.Unsupported("RemoveResourceFromGroupUsingUserID");
        }

        public object RemoveResourcesFromGroupUsingUserID(object GroupName, object array)
        {
            throw Engine.Unsupported("RemoveResourcesFromGroupUsingUserID");
        }

        public object RemoveSkillLevelForResourceAndProcess(object SessionID, object ResourceID, object ProcessID, object Comment)
        {
            throw Engine.Unsupported("RemoveSkillLevelForResourceAndProcess");
        }

        public object RemoveSubordinatesExclusionFromManualWorkAllocation(object ResourceId)
        {
            throw Engine.Unsupported("RemoveSubordinatesExclusionFromManualWorkAllocation");
        }

        public object ResetLogonStatus()
        {
            throw Engine.Unsupported("ResetLogonStatus");
        }

        public object Synchronise(object RemoteServerId, object SyncStyle)
        {
            throw Engine.Unsupported("Synchronise");
        }

        public object Transfer(object ResourceId, object TransferAction, object DestinationResourceManager)
        {
            throw Engine.Unsupported("Transfer");
        }

        public object UpdateLastActiveTime(object ResourceId, object LastActiveTime)
        {
            throw Engine.Unsupported("UpdateLastActiveTime");
        }

        public object UpdatePerformanceValues(object ResourceId, object TargetDuration, object ActualDuration)
        {
            throw Engine.Unsupported("UpdatePerformanceValues");
        }

        public object UpdateProcessSkillLevelRatio(object SessionID, object ProcessID, object SkillLevel, object p3, object Value, object OverWrite, object LastModifiedDateTime)
        {
            throw Engine.Unsupported("UpdateProcessSkillLevelRatio");
        }

        public object VerifySynchronise(object DestinationServerID)
        {
            throw Engine.Unsupported("VerifySynchronise");
        }

    }
}
