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
            lock (E)
            {
                EngineResource r = E.Resource(ResourceId);
                r.TargetDuration += I32(ExpectedDuration);
                r.ActualDuration += I32(Duration);
                return null;
            }
        }

        public object AddExternalResource(object ResourceName, object Password, object Email, object CategoryId, object CaseParticipantResourceType, object InvalidDateSet, object InvalidDate, object InvalidEndDateSet, object InvalidEndDate)
        {
            lock (E)
            {
                return E.AddResource(new EngineResource
                {
                    Name = S(ResourceName), NtName = "", Password = S(Password), Email = S(Email), CategoryId = S(CategoryId), Type = I16(CaseParticipantResourceType),
                    InvalidDateSet = B(InvalidDateSet), InvalidDate = Dt(InvalidDate), InvalidEndDateSet = B(InvalidEndDateSet), InvalidEndDate = Dt(InvalidEndDate)
                }).Id;
            }
        }

        public object AddGroupResource3(object ResourceName, object ResourceId, object GroupType, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object arr, object ServerId, object EmailAddress, object CategoryId)
        {
            lock (E)
            {
                return AddGroupResource7(SystemSessionId, ResourceName, ResourceId, GroupType, SecurityLevel, SkillLevelMin, SkillLevelMax, arr, ServerId, EmailAddress, CategoryId, "");
            }
        }

        public object AddGroupResource4(object ResourceName, object ResourceId, object GroupType, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object arr, object ServerId, object EmailAddress, object CategoryId, object SupervisorId)
        {
            lock (E)
            {
                return AddGroupResource7(SystemSessionId, ResourceName, ResourceId, GroupType, SecurityLevel, SkillLevelMin, SkillLevelMax, arr, ServerId, EmailAddress, CategoryId, SupervisorId);
            }
        }

        public object AddGroupResource5(object ResourceName, object ResourceId, object GroupType, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object arr, object ServerId, object EmailAddress, object CategoryId, object SupervisorId)
        {
            lock (E)
            {
                return AddGroupResource7(SystemSessionId, ResourceName, ResourceId, GroupType, SecurityLevel, SkillLevelMin, SkillLevelMax, arr, ServerId, EmailAddress, CategoryId, SupervisorId);
            }
        }

        public object AddGroupResource6(object ResourceName, object ResourceId, object GroupType, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object AssocoatedResourcesArray, object ServerId, object EmailAddress, object CategoryId, object SupervisorId)
        {
            lock (E)
            {
                return AddGroupResource7(SystemSessionId, ResourceName, ResourceId, GroupType, SecurityLevel, SkillLevelMin, SkillLevelMax, AssocoatedResourcesArray, ServerId, EmailAddress, CategoryId, SupervisorId);
            }
        }

        public object AddGroupResource7(object SessionID, object ResourceName, object ResourceId, object GroupType, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object AssocoatedResourcesArray, object ServerId, object EmailAddress, object CategoryId, object SupervisorId)
        {
            lock (E)
            {
                E.Session(SessionID);
                EngineResource g = E.AddResource(new EngineResource
                {
                    Id = S(ResourceId), Name = S(ResourceName), Type = ResourceTypeGroup, GroupType = I16(GroupType), SecurityLevel = I16(SecurityLevel),
                    SkillLevelMin = I16(SkillLevelMin), SkillLevelMax = I16(SkillLevelMax), ServerId = S(ServerId), Email = S(EmailAddress),
                    CategoryId = S(CategoryId), SupervisorId = S(SupervisorId), Password = "", NtName = ""
                });
                object[,] members = AssocoatedResourcesArray as object[,];
                for (int i = 0; members != null && i < members.GetLength(1); i++)
                    g.Members.Add(E.Resource(members[0, i]).Id);
                foreach (object m in AssocoatedResourcesArray as object[] ?? new object[0])
                    g.Members.Add(E.Resource(m).Id);
                return g.Id;
            }
        }

        public object AddHardwareResource2(object ResourceName, object ResourceId, object PeriodType, object VarRate, object FixedRate, object ServerId, object CategoryId)
        {
            lock (E)
            {
                E.AddResource(new EngineResource { Id = S(ResourceId), Name = S(ResourceName), Type = ResourceTypeHardware, PeriodType = I16(PeriodType), VarRate = D(VarRate),
                    FixedRate = D(FixedRate), ServerId = S(ServerId), CategoryId = S(CategoryId), NtName = "", Password = "" });
                return null;
            }
        }

        public object AddNTGroup(object ResourceName, object NtGroupName, object DomainName, object GroupType, object ServerId)
        {
            lock (E)
            {
                // A group standing for a Windows group: its logon name is DOMAIN\group; its members are added as for any group.
                E.AddResource(new EngineResource { Name = S(ResourceName), NtName = S(DomainName).Length > 0 ? S(DomainName) + "\\" + S(NtGroupName) : S(NtGroupName),
                    Type = ResourceTypeGroup, GroupType = I16(GroupType), ServerId = S(ServerId), Password = "" });
                return null;
            }
        }

        public object AddResourceToGroup(object ResourceId, object GroupId)
        {
            lock (E)
            {
                EngineResource g = E.Resource(GroupId), r = E.Resource(ResourceId);
                if (!g.IsGroup) throw Error(E_UNKNOWN_RESOURCE, "Resource '" + g.Name + "' is not a group.");
                if (g.Members.Contains(r.Id)) throw Error(E_DUPLICATE, r.Name + " is already a member of " + g.Name + ".");
                g.Members.Add(r.Id);
                return null;
            }
        }

        public object AddResourceToGroupUsingUserID(object ResourceName, object GroupName)
        {
            lock (E)
            {
                return ByUserId(ResourceName, GroupName, AddResourceToGroup);
            }
        }

        public object AddResourcesToGroupUsingUserID(object GroupName, object array)
        {
            lock (E)
            {
                return ForEachUser(GroupName, array, AddResourceToGroupUsingUserID);
            }
        }

        // The ...UsingUserID forms: the user by NT name and the group by name, then the resource id form.
        private object ByUserId(object ResourceName, object GroupName, Func<object, object, object> byId)
        {
            EngineResource r = E.ResourceByNt(S(ResourceName)), g = E.Resources.Values.FirstOrDefault(x => x.IsGroup && string.Equals(x.Name, S(GroupName), StringComparison.OrdinalIgnoreCase));
            if (r == null || g == null) throw Error(E_UNKNOWN_RESOURCE, "Unknown user '" + S(ResourceName) + "' or group '" + S(GroupName) + "'.");
            return byId(r.Id, g.Id);
        }

        // The Resources...UsingUserID forms: the one-user form for each user of array, in order.
        private object ForEachUser(object GroupName, object array, Func<object, object, object> byUserId)
        {
            foreach (object user in (Array)array)
                byUserId(user, GroupName);
            return null;
        }

        public object AddSoftwareResource2(object ResourceName, object ResourceId, object PeriodType, object VarRate, object FixedRate, object ServerId, object CategoryId)
        {
            lock (E)
            {
                E.AddResource(new EngineResource { Id = S(ResourceId), Name = S(ResourceName), Type = ResourceTypeSoftware, PeriodType = I16(PeriodType), VarRate = D(VarRate),
                    FixedRate = D(FixedRate), ServerId = S(ServerId), CategoryId = S(CategoryId), NtName = "", Password = "" });
                return null;
            }
        }

        public object AddUserResource3(object ResourceName, object NtUserName, object ResourceId, object PeriodType, object VarRate, object FixedRate, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object SupervisorId, object ManagerialLevel, object ServerId, object ValidateNtUser, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId)
        {
            lock (E)
            {
                return AddUserResource4(ResourceName, NtUserName, ResourceId, PeriodType, VarRate, FixedRate, SecurityLevel, SkillLevelMin, SkillLevelMax, SupervisorId, ManagerialLevel, ServerId, ValidateNtUser, Password, EmailAddress, CategoryId, WorkingCategoryId, "");
            }
        }

        public object AddUserResource4(object ResourceName, object NtUserName, object ResourceId, object PeriodType, object VarRate, object FixedRate, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object SupervisorId, object ManagerialLevel, object ServerId, object ValidateNtUser, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId, object WorkingGroupId)
        {
            lock (E)
            {
                return E.AddResource(new EngineResource
                {
                    Id = S(ResourceId), Name = S(ResourceName), NtName = S(NtUserName), Type = ResourceTypeWorker, PeriodType = I16(PeriodType), VarRate = D(VarRate),
                    FixedRate = D(FixedRate), SecurityLevel = I16(SecurityLevel), SkillLevelMin = I16(SkillLevelMin), SkillLevelMax = I16(SkillLevelMax),
                    SupervisorId = S(SupervisorId), ManagerialLevel = I16(ManagerialLevel), ServerId = S(ServerId), Password = S(Password), Email = S(EmailAddress),
                    CategoryId = S(CategoryId), WorkingGroupId = S(WorkingGroupId)
                }).Id;
            }
        }

        public object AddUserResource5(object SessionID, object ResourceName, object NtUserName, object ResourceId, object PeriodType, object VarRate, object FixedRate, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object SupervisorId, object ManagerialLevel, object ServerId, object ValidateNtUser, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId, object WorkingGroupId)
        {
            lock (E)
            {
                E.Session(SessionID);
                return AddUserResource4(ResourceName, NtUserName, ResourceId, PeriodType, VarRate, FixedRate, SecurityLevel, SkillLevelMin, SkillLevelMax, SupervisorId, ManagerialLevel, ServerId, ValidateNtUser, Password, EmailAddress, CategoryId, WorkingCategoryId, WorkingGroupId);
            }
        }

        public object AddUserResource6(object SessionID, object ResourceName, object NtUserName, object ResourceId, object PeriodType, object VarRate, object FixedRate, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object SupervisorId, object ManagerialLevel, object ServerId, object ValidateNtUser, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId, object WorkingGroupId, object InvalidDateSet, object InvalidDate, object InvalidEndDateSet, object InvalidEndDate)
        {
            lock (E)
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
        }

        public object ApplySkillLevelToResourceAndProcess(object SessionID, object ResourceID, object ProcessID, object SkillLevel, object Comment, object OverWrite, object LastModifiedDateTime)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionID);
                EngineResource r = E.Resource(ResourceID);
                string processId = E.Process(ProcessID).Id;
                KeyValuePair<short, DateTime> current;
                if (r.ProcessSkills.TryGetValue(processId, out current) && !B(OverWrite) && Math.Abs((current.Value - Dt(LastModifiedDateTime)).TotalSeconds) >= 1)
                    throw Error(E_BAD_STATE, "The skill level of " + r.Name + " was changed by someone else.");
                DateTime now = DateTime.Now;
                r.ProcessSkills[processId] = new KeyValuePair<short, DateTime>(I16(SkillLevel), now);
                E.SkillHistory.Add(new object[] { r.Id, processId, S(Comment), now, s.ResourceId });
                return now;
            }
        }

        public object BatchTransfer(object ServerId)
        {
            lock (E)
            {
                E.PendingTransfers.RemoveAll(t => string.Equals(t[2], S(ServerId), StringComparison.OrdinalIgnoreCase));
                E.SyncedServers[S(ServerId)] = DateTime.Now;
                return null;
            }
        }

        public object CancelActivity(object ResourceId, object Duration)
        {
            lock (E)
            {
                E.Resource(ResourceId).ActualDuration += I32(Duration);
                return null;
            }
        }

        public object DeleteResource2(object ResourceId, object CheckMaps, object OverrideSupervisorCheck)
        {
            lock (E)
            {
                EngineResource r = E.Resource(ResourceId);
                if (B(CheckMaps) && E.Processes.Any(p => p.Nodes.Any(n => n.ResourceId == r.Id))) throw Error(E_BAD_STATE, r.Name + " is used in a process map.");
                if (!B(OverrideSupervisorCheck) && E.Resources.Values.Any(x => x.SupervisorId == r.Id)) throw Error(E_BAD_STATE, r.Name + " supervises other resources.");
                E.Resources.Remove(r.Id);
                foreach (EngineResource g in E.Resources.Values) g.Members.Remove(r.Id);
                return null;
            }
        }

        private void ModifyNonHuman(short type, object ResourceId, object ResourceName, object PeriodType, object VarRate, object FixedRate, object CategoryId)
        {
            EngineResource r = E.Resource(ResourceId);
            if (r.Type != type) throw Error(E_BAD_STATE, r.Name + " is not a " + (type == ResourceTypeHardware ? "hardware" : "software") + " resource.");
            r.Name = S(ResourceName);
            r.PeriodType = I16(PeriodType);
            r.VarRate = D(VarRate);
            r.FixedRate = D(FixedRate);
            r.CategoryId = S(CategoryId);
            r.LastUpdated = DateTime.Now;
        }

        private void NonHumanInfo(short type, object ResourceId, ref object name, ref object periodType, ref object varRate, ref object fixedRate, ref object serverName, ref object categoryId)
        {
            EngineResource r = E.Resource(ResourceId);
            if (r.Type != type) throw Error(E_BAD_STATE, r.Name + " is not a " + (type == ResourceTypeHardware ? "hardware" : "software") + " resource.");
            name = r.Name;
            periodType = r.PeriodType;
            varRate = r.VarRate;
            fixedRate = r.FixedRate;
            serverName = E.ServerName;
            categoryId = r.CategoryId;
        }

        public object DeleteResourceofOrigin(object OriginId)
        {
            lock (E)
            {
                foreach (EngineResource r in E.Resources.Values.Where(r => string.Equals(r.ServerId, S(OriginId), StringComparison.OrdinalIgnoreCase)).ToList())
                {
                    E.Resources.Remove(r.Id);
                    foreach (EngineResource g in E.Resources.Values) g.Members.Remove(r.Id);
                }
                return null;
            }
        }

        public object ExcludeFromManualWorkAllocation(object ResourceId)
        {
            lock (E)
            {
                E.Resource(ResourceId).ExcludedFromManualAllocation = true;
                return null;
            }
        }

        public object GetAssociatedGroups(object ResourceId)
        {
            lock (E)
            {
                return Shape("Resource", E.GroupsOf(E.Resource(ResourceId).Id).OrderBy(r => r.Name).Select(E.Row));
            }
        }

        public object GetAssociatedMaps(object ResourceId)
        {
            lock (E)
            {
                E.Resource(ResourceId);
                return Strings(E.Processes.Where(p => p.Nodes.Any(n => string.Equals(n.ResourceId, S(ResourceId), StringComparison.OrdinalIgnoreCase))).Select(p => p.Id));
            }
        }

        public object GetAvailableResourcesWithSkillLevelForActivities(object SessionID, object ActivitiesInArray, object StartDate, object EndDate, out object LoanedResources, out object TeamMemberResources)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionID);
                // The caller's team: the workers sharing a group with it or supervised by it (at any depth); those able to do every
                // listed activity (offered to them or a group of theirs, or to no one) come back with their free time in the range.
                HashSet<string> team = new HashSet<string>(E.GroupsOf(s.ResourceId).SelectMany(g => g.Members).Concat(E.Subordinates(s.ResourceId, true).Select(r => r.Id)), StringComparer.OrdinalIgnoreCase);
                object[,] acts = ActivitiesInArray as object[,];
                List<EngineNode> nodes = new List<EngineNode>();
                for (int i = 0; acts != null && i < acts.GetLength(1); i++)
                {
                    EngineNode n = E.Process(acts[0, i], acts[1, i]).Node(I16(acts[2, i]));
                    if (n == null) throw Error(E_UNKNOWN_NODE, "Process '" + S(acts[0, i]) + "' has no node " + I16(acts[2, i]) + ".");
                    nodes.Add(n);
                }
                TeamMemberResources = Shape("ResourceAvailability", team.Where(E.Resources.ContainsKey).Select(id => E.Resources[id])
                    .Where(r => r.Type == ResourceTypeWorker && nodes.All(n => string.IsNullOrEmpty(n.ResourceId) || E.ActingFor(r.Id).Contains(n.ResourceId)))
                    .Select(r => E.Availability(r, Dt(StartDate), Dt(EndDate))).OrderByDescending(r => (int)r["TimeAvailableTotalSeconds"]).ToList());
                // The stand-in keeps no loans between teams.
                LoanedResources = null;
                return null;
            }
        }

        public object GetAvailableResourcesWithSkillLevelForProcess(object bUseOnLoanGroupResourceID, object OnLoanGroupResourceID, object ProcessId, object SkillLevel, object StartDate, object EndDate)
        {
            lock (E)
            {
                string pid = E.Process(ProcessId).Id;
                IEnumerable<EngineResource> pool = B(bUseOnLoanGroupResourceID)
                    ? E.Resource(OnLoanGroupResourceID).Members.Where(E.Resources.ContainsKey).Select(m => E.Resources[m]) : E.Resources.Values;
                return Shape("ResourceAvailability", pool.Where(r => r.Type == ResourceTypeWorker && E.SkillFor(r, pid) >= I16(SkillLevel))
                    .Select(r => E.Availability(r, Dt(StartDate), Dt(EndDate))).OrderByDescending(r => (int)r["TimeAvailableTotalSeconds"]).ToList());
            }
        }

        public object GetCategoryForResource2(object ResourceId, ref object CategoryId, ref object CategoryName)
        {
            lock (E)
            {
                EngineResource r = E.Resource(ResourceId);
                CategoryId = r.CategoryId;
                CategoryName = E.Categories.Where(c => c[0] == r.CategoryId).Select(c => c[1]).FirstOrDefault() ?? "";
                return null;
            }
        }

        public object GetDirectSubordinates(object ResourceId)
        {
            lock (E)
            {
                return Shape("SupervisorSubordinateInfo", E.Subordinates(E.Resource(ResourceId).Id, false).Select(E.Row));
            }
        }

        public object GetDirectSubordinates2(object ResourceId, object CategoryId)
        {
            lock (E)
            {
                return Shape("SupervisorSubordinateInfo", E.Subordinates(E.Resource(ResourceId).Id, false).Where(x => x.CategoryId == S(CategoryId)).Select(E.Row).ToList());
            }
        }

        public object GetDirectSubordinatesOfType(object ResourceId, object ResourceType)
        {
            lock (E)
            {
                return Shape("SupervisorSubordinateInfo", E.Subordinates(E.Resource(ResourceId).Id, false).Where(x => x.Type == I16(ResourceType)).Select(E.Row).ToList());
            }
        }

        public object GetDirectSubordinatesUsingManagerialLevel(object ResourceId, object ManagerialLevel)
        {
            lock (E)
            {
                return Shape("SupervisorSubordinateInfo", E.Subordinates(E.Resource(ResourceId).Id, false).Where(x => x.ManagerialLevel == I16(ManagerialLevel)).Select(E.Row).ToList());
            }
        }

        public object GetFutureDateUsingWorkingDaysForResource(object ResourceID, object FromDate, object Days, ref object ToDate)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                ToDate = AddWorkingSeconds(Dt(FromDate), +(long)I32(Days) * WorkDaySeconds);
                return null;
            }
        }

        public object GetFutureDateUsingWorkingHoursForResource(object ResourceID, object FromDate, object Hours, ref object ToDate)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                ToDate = AddWorkingSeconds(Dt(FromDate), +(long)I32(Hours) * 3600);
                return null;
            }
        }

        public object GetFutureDateUsingWorkingMinsForResource(object ResourceID, object FromDate, object Minutes, ref object ToDate)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                ToDate = AddWorkingSeconds(Dt(FromDate), +(long)I32(Minutes) * 60);
                return null;
            }
        }

        public object GetFutureDateUsingWorkingSecsForResource(object ResourceID, object FromDate, object Seconds, ref object ToDate)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                ToDate = AddWorkingSeconds(Dt(FromDate), +(long)I32(Seconds) * 1);
                return null;
            }
        }

        public object GetFutureDateUsingWorkingTimeForResource(object ResourceID, object FromDate, object Days, object Hours, object Minutes, object Seconds, ref object ToDate)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                ToDate = AddWorkingSeconds(Dt(FromDate), +((long)I32(Days) * WorkDaySeconds + I32(Hours) * 3600L + I32(Minutes) * 60L + I32(Seconds)));
                return null;
            }
        }

        public object GetGroupResInfoWithServerNamesAndCategory(object ResourceId, ref object ResourceName, ref object NtId, ref object GroupType, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax, ref object AssociatedResources, ref object ServerName, ref object EmailAddress, ref object CategoryId)
        {
            lock (E)
            {
                object a = null, b = null, c = null, d = null;
                return GetGroupResourceInfo6(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin, ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref CategoryId, ref a, ref b, ref c, ref d);
            }
        }

        public object GetGroupResourceInfo2(object ResourceId, ref object ResourceName, ref object NtId, ref object GroupType, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax, ref object AssociatedResources, ref object ServerName, ref object EmailAddress)
        {
            lock (E)
            {
                object a = null, b = null, c = null, d = null, e = null;
                return GetGroupResourceInfo6(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin, ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref e, ref a, ref b, ref c, ref d);
            }
        }

        public object GetGroupResourceInfo4(object ResourceId, ref object ResourceName, ref object NtId, ref object GroupType, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax, ref object AssociatedResources, ref object ServerName, ref object EmailAddress, ref object CategoryId, ref object SupervisorId, ref object SupervisorName)
        {
            lock (E)
            {
                object a = null, b = null;
                return GetGroupResourceInfo6(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin, ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref CategoryId, ref SupervisorId, ref SupervisorName, ref a, ref b);
            }
        }

        public object GetGroupResourceInfo5(object ResourceId, ref object ResourceName, ref object NtId, ref object GroupType, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax, ref object AssociatedResources, ref object ServerName, ref object EmailAddress, ref object CategoryId, ref object SupervisorId, ref object SupervisorName)
        {
            lock (E)
            {
                object a = null, b = null;
                return GetGroupResourceInfo6(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin, ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref CategoryId, ref SupervisorId, ref SupervisorName, ref a, ref b);
            }
        }

        public object GetGroupResourceInfo6(object ResourceId, ref object ResourceName, ref object NtId, ref object GroupType, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax, ref object AssociatedResources, ref object ServerName, ref object EmailAddress, ref object CategoryId, ref object SupervisorId, ref object SupervisorName, ref object LastUpdatedDateTime, ref object LastUpdatedResourceID)
        {
            lock (E)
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
        }

        public object GetGroupResourceInfoWithServerNames2(object ResourceId, ref object ResourceName, ref object NtId, ref object GroupType, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax, ref object AssociatedResources, ref object ServerName, ref object EmailAddress)
        {
            lock (E)
            {
                object a = null, b = null, c = null, d = null, e = null;
                return GetGroupResourceInfo6(ResourceId, ref ResourceName, ref NtId, ref GroupType, ref SecurityLevel, ref SkillLevelMin, ref SkillLevelMax, ref AssociatedResources, ref ServerName, ref EmailAddress, ref e, ref a, ref b, ref c, ref d);
            }
        }

        public object GetHardwareGroups()
        {
            lock (E)
            {
                return null;
            }
        }

        public object GetHardwareResourceInfo2(object ResourceId, ref object pResourceName, ref object pPeriodType, ref object pVarRate, ref object pFixedRate, ref object pServerName, ref object pCategoryId)
        {
            lock (E)
            {
                NonHumanInfo(ResourceTypeHardware, ResourceId, ref pResourceName, ref pPeriodType, ref pVarRate, ref pFixedRate, ref pServerName, ref pCategoryId);
                return null;
            }
        }

        public object GetIDFromResourceName(object ResourceName)
        {
            lock (E)
            {
                EngineResource r = E.Resources.Values.FirstOrDefault(x => string.Equals(x.Name, S(ResourceName), StringComparison.OrdinalIgnoreCase));
                if (r == null) throw Error(E_UNKNOWN_RESOURCE, "No resource is named '" + S(ResourceName) + "'.");
                return r.Id;
            }
        }

        public object GetLoanedSecsBetweenDatesForResource(object ResourceID, object FromDate, object ToDate, object OnLoanGroupID, ref object Seconds)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                E.Resource(OnLoanGroupID);
                Seconds = 0;
                return null;
            }
        }

        public object GetMembersInGroupForServer(object ResourceId, object ServerId)
        {
            lock (E)
            {
                return Shape("ServerResource", E.Resource(ResourceId).Members.Where(E.Resources.ContainsKey).Select(m => E.Resources[m]).Where(m => m.ServerId == S(ServerId)).Select(E.Row).ToList());
            }
        }

        public object GetMembersOfGroup(object GroupResourceId)
        {
            lock (E)
            {
                return Shape("GroupMembers", E.Resource(GroupResourceId).Members.Where(E.Resources.ContainsKey).Select(m => E.Row(E.Resources[m])));
            }
        }

        public object GetMembersOfGroup2(object GroupResourceId, object UseManualWorkAllocationExcusion)
        {
            lock (E)
            {
                return Shape("GroupMembers", E.Resource(GroupResourceId).Members.Where(E.Resources.ContainsKey).Select(m => E.Resources[m]).Where(m => !B(UseManualWorkAllocationExcusion) || !m.ExcludedFromManualAllocation).Select(E.Row));
            }
        }

        public object GetMembersOfGroup3(object GroupResourceId, object UseManualWorkAllocationExcusion)
        {
            lock (E)
            {
                return Shape("GroupMembers2", E.Resource(GroupResourceId).Members.Where(E.Resources.ContainsKey).Select(m => E.Resources[m]).Where(m => !B(UseManualWorkAllocationExcusion) || !m.ExcludedFromManualAllocation).Select(E.Row));
            }
        }

        public object GetMembersOfRole(object roleResourceId)
        {
            lock (E)
            {
                EngineResource role = E.Resource(roleResourceId);
                return Shape("Resource", role.Members.Where(E.Resources.ContainsKey).Select(m => E.Row(E.Resources[m])).ToList());
            }
        }

        public object GetNumberOfActivitiesAssignedToResource(object ResourceId, object UseActivityName, object ActivityName, object UseProcessId, object ProcessId, object ResourcesIncluded)
        {
            lock (E)
            {
                E.Resource(ResourceId);
                return E.Activities.Count(a => string.Equals(a.ResourceId, S(ResourceId), StringComparison.OrdinalIgnoreCase)
                    && (!B(UseActivityName) || a.Node.Name == S(ActivityName)) && (!B(UseProcessId) || a.Job.Process.Id == S(ProcessId)));
            }
        }

        public object GetNumberOfActivitiesAssignedToResourceUsingResName(object ResourceName, object UseActivityName, object ActivityName, object UseProcessId, object ProcessId, object ResourcesIncluded)
        {
            lock (E)
            {
                EngineResource r = E.Resources.Values.FirstOrDefault(x => string.Equals(x.Name, S(ResourceName), StringComparison.OrdinalIgnoreCase));
                if (r == null) throw Error(E_UNKNOWN_RESOURCE, "No resource is named '" + S(ResourceName) + "'.");
                return GetNumberOfActivitiesAssignedToResource(r.Id, UseActivityName, ActivityName, UseProcessId, ProcessId, ResourcesIncluded);
            }
        }

        public object GetPastDateUsingWorkingDaysForResource(object ResourceID, object FromDate, object Days, ref object ToDate)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                ToDate = AddWorkingSeconds(Dt(FromDate), -(long)I32(Days) * WorkDaySeconds);
                return null;
            }
        }

        public object GetPastDateUsingWorkingHoursForResource(object ResourceID, object FromDate, object Hours, ref object ToDate)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                ToDate = AddWorkingSeconds(Dt(FromDate), -(long)I32(Hours) * 3600);
                return null;
            }
        }

        public object GetPastDateUsingWorkingMinsForResource(object ResourceID, object FromDate, object Minutes, ref object ToDate)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                ToDate = AddWorkingSeconds(Dt(FromDate), -(long)I32(Minutes) * 60);
                return null;
            }
        }

        public object GetPastDateUsingWorkingSecsForResource(object ResourceID, object FromDate, object Seconds, ref object ToDate)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                ToDate = AddWorkingSeconds(Dt(FromDate), -(long)I32(Seconds) * 1);
                return null;
            }
        }

        public object GetPastDateUsingWorkingTimeForResource(object ResourceID, object FromDate, object Days, object Hours, object Minutes, object Seconds, ref object ToDate)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                ToDate = AddWorkingSeconds(Dt(FromDate), -((long)I32(Days) * WorkDaySeconds + I32(Hours) * 3600L + I32(Minutes) * 60L + I32(Seconds)));
                return null;
            }
        }

        public object GetPerformanceValues(object ResourceId, ref object TargetDuration, ref object ActualDuration)
        {
            lock (E)
            {
                EngineResource r = E.Resource(ResourceId);
                TargetDuration = r.TargetDuration;
                ActualDuration = r.ActualDuration;
                return null;
            }
        }

        public object GetProcessSkillLevelsForResource(object ResourceID)
        {
            lock (E)
            {
                EngineResource r = E.Resource(ResourceID);
                return Shape("ResourceProcessSkillLevel", r.ProcessSkills.Keys.Select(pid => new KeyValuePair<EngineResource, string>(r, pid)).Select(x => Row("ResourceId", x.Key.Id, "ResourceName", x.Key.Name, "ProcessId", x.Value, "ProcessName", E.Processes.Where(p => p.Id == x.Value).Select(p => p.Name).FirstOrDefault(),
                    "SkillLevel", x.Key.ProcessSkills[x.Value].Key, "SkillLevelName", x.Key.ProcessSkills[x.Value].Key.ToString(), "LastModifiedDateTime", x.Key.ProcessSkills[x.Value].Value)).ToList());
            }
        }

        public object GetResInSystemOfTypeUsingCategory(object ResourceType, object CategoryId, object CategoryResourceId)
        {
            lock (E)
            {
                return Shape("CategoryBasedResourceInfo", E.Resources.Values.Where(r => r.Type == I16(ResourceType) && r.CategoryId == S(CategoryId)).Select(E.Row).ToList());
            }
        }

        public object GetResourceDetails(object ResourceId, ref object ResourceName, ref object ServerId, ref object Type, ref object Found)
        {
            lock (E)
            {
                EngineResource r;
                bool found = E.Resources.TryGetValue(S(ResourceId), out r);
                ResourceName = found ? r.Name : "";
                ServerId = found ? r.ServerId : "";
                Type = found ? r.Type : (short)0;
                Found = found;
                return null;
            }
        }

        public object GetResourceEmailAddress2(object ResourceId)
        {
            lock (E)
            {
                return E.Resource(ResourceId).Email;
            }
        }

        public object GetResourceID(object ResourceNtName)
        {
            lock (E)
            {
                EngineResource r = E.ResourceByNt(S(ResourceNtName));
                if (r == null) throw Error(E_UNKNOWN_RESOURCE, "No resource has the NT name '" + S(ResourceNtName) + "'.");
                return r.Id;
            }
        }

        public object GetResourceIDOfSupervisor(object ResourceId)
        {
            lock (E)
            {
                return E.Resource(ResourceId).SupervisorId;
            }
        }

        public object GetResourceInfo2()
        {
            lock (E)
            {
                return Shape("ResourceDetails", E.Resources.Values.OrderBy(r => r.Name).Select(E.Row));
            }
        }

        public object GetResourceInfoFromIdentifier(object resourceId, object resourceIDentifierType, out object iResourceType, out object iResName, out object iResId, out object iNtUid, out object iEmail, out object iSupId, out object iSuperior)
        {
            lock (E)
            {
                string key = S(resourceId);
                EngineResource r = I16(resourceIDentifierType) == 1 ? E.ResourceByNt(key)
                    : I16(resourceIDentifierType) == 2 ? E.Resources.Values.FirstOrDefault(x => string.Equals(x.Email, key, StringComparison.OrdinalIgnoreCase))
                    : E.Resource(key);
                if (r == null) throw Error(E_UNKNOWN_RESOURCE, "No resource is identified by '" + key + "'.");
                iResourceType = r.Type;
                iResName = r.Name;
                iResId = r.Id;
                iNtUid = r.NtName;
                iEmail = r.Email;
                iSupId = r.SupervisorId;
                iSuperior = E.ResourceName(r.SupervisorId);
                return null;
            }
        }

        public object GetResourceName(object ResourceId)
        {
            lock (E)
            {
                return E.Resource(ResourceId).Name;
            }
        }

        public object GetResourceSkillLevelsForProcess(object ProcessID)
        {
            lock (E)
            {
                string pid = E.Process(ProcessID).Id;
                return Shape("ResourceProcessSkillLevel", E.Resources.Values.Where(r => r.ProcessSkills.ContainsKey(pid)).Select(r => new KeyValuePair<EngineResource, string>(r, pid)).Select(x => Row("ResourceId", x.Key.Id, "ResourceName", x.Key.Name, "ProcessId", x.Value, "ProcessName", E.Processes.Where(p => p.Id == x.Value).Select(p => p.Name).FirstOrDefault(),
                    "SkillLevel", x.Key.ProcessSkills[x.Value].Key, "SkillLevelName", x.Key.ProcessSkills[x.Value].Key.ToString(), "LastModifiedDateTime", x.Key.ProcessSkills[x.Value].Value)).ToList());
            }
        }

        public object GetResourceSkillLevelsForProcess2(object sessionId, object processId)
        {
            lock (E)
            {
                E.Session(sessionId);
                string pid = E.Process(processId).Id;
                return Shape("ResourceProcessSkillLevel", E.Resources.Values.Where(r => r.ProcessSkills.ContainsKey(pid)).Select(r => new KeyValuePair<EngineResource, string>(r, pid)).Select(x => Row("ResourceId", x.Key.Id, "ResourceName", x.Key.Name, "ProcessId", x.Value, "ProcessName", E.Processes.Where(p => p.Id == x.Value).Select(p => p.Name).FirstOrDefault(),
                    "SkillLevel", x.Key.ProcessSkills[x.Value].Key, "SkillLevelName", x.Key.ProcessSkills[x.Value].Key.ToString(), "LastModifiedDateTime", x.Key.ProcessSkills[x.Value].Value)).ToList());
            }
        }

        public object GetResourcesAndServersOfType(object ResourceType)
        {
            lock (E)
            {
                return Shape("ServerResource", E.Resources.Values.Where(r => r.Type == I16(ResourceType)).Select(E.Row).ToList());
            }
        }

        public object GetResourcesOfType(object ResourceType)
        {
            lock (E)
            {
                return Shape("Resource", E.Resources.Values.Where(r => r.Type == I16(ResourceType)).OrderBy(r => r.Name).Select(E.Row));
            }
        }

        public object GetResourcesOfType2(object ResourceType)
        {
            lock (E)
            {
                return Shape("Resource2", E.Resources.Values.Where(r => r.Type == I16(ResourceType)).OrderBy(r => r.Name).Select(E.Row));
            }
        }

        public object GetResourcesOnLoanBetweenDates(object FromDate, object ToDate, object OnLoanGroupID)
        {
            lock (E)
            {
                E.Resource(OnLoanGroupID);
                return null;
            }
        }

        public object GetResourcesOnLoanBetweenDates2(object FromDate, object ToDate, object OnLoanGroupID)
        {
            lock (E)
            {
                E.Resource(OnLoanGroupID);
                return null;
            }
        }

        public object GetResourcesUsingSearchCriteria(object searchText, object serverId, object useSupervisor, object supervisorId, object useGroup, object groupId, object useCategory, object categoryId, object categoryResourceId)
        {
            lock (E)
            {
                IEnumerable<EngineResource> q = E.Resources.Values.Where(r => S(searchText).Length == 0
                    || r.Name.IndexOf(S(searchText), StringComparison.OrdinalIgnoreCase) >= 0 || r.NtName.IndexOf(S(searchText), StringComparison.OrdinalIgnoreCase) >= 0);
                if (S(serverId).Length > 0) q = q.Where(r => string.Equals(r.ServerId, S(serverId), StringComparison.OrdinalIgnoreCase));
                if (B(useSupervisor)) q = q.Where(r => string.Equals(r.SupervisorId, S(supervisorId), StringComparison.OrdinalIgnoreCase));
                if (I32(useGroup) != 0) q = q.Where(r => E.Resource(groupId).Members.Contains(r.Id, StringComparer.OrdinalIgnoreCase));
                if (I32(useCategory) != 0) q = q.Where(r => string.Equals(r.CategoryId, S(categoryId), StringComparison.OrdinalIgnoreCase));
                return Shape("ResourceDetails2", q.OrderBy(r => r.Name).Select(E.Row).ToList());
            }
        }

        public object GetResourcesWithSkillAndSecurity(object UseSkillLevel, object SkillLevel, object UseSecurityLevel, object SecurityLevel, object UseGroupResourceId, object GroupResourceId)
        {
            lock (E)
            {
                return Shape("ResourceSkillAndSecurityInfo", E.Resources.Values.Where(r => (!B(UseSkillLevel) || r.SkillLevelMin <= I16(SkillLevel) && I16(SkillLevel) <= r.SkillLevelMax)
                    && (!B(UseSecurityLevel) || r.SecurityLevel >= I16(SecurityLevel)) && (!B(UseGroupResourceId) || E.Resource(GroupResourceId).Members.Contains(r.Id))).Select(E.Row).ToList());
            }
        }

        public object GetResourcesWithSkillAndSecurityUsingGroupName(object UseSkillLevel, object SkillLevel, object UseSecurityLevel, object SecurityLevel, object GroupResourceName)
        {
            lock (E)
            {
                EngineResource g = E.Resources.Values.FirstOrDefault(x => x.IsGroup && string.Equals(x.Name, S(GroupResourceName), StringComparison.OrdinalIgnoreCase));
                if (g == null) throw Error(E_UNKNOWN_RESOURCE, "No group is named '" + S(GroupResourceName) + "'.");
                return GetResourcesWithSkillAndSecurity(UseSkillLevel, SkillLevel, UseSecurityLevel, SecurityLevel, true, g.Id);
            }
        }

        public object GetRuntimeResourceInfo(object ResourceId, ref object ResourceName, ref object SecurityLevel, ref object SkillLevelMin, ref object SkillLevelMax)
        {
            lock (E)
            {
                EngineResource r = E.Resource(ResourceId);
                ResourceName = r.Name;
                SecurityLevel = r.SecurityLevel;
                SkillLevelMin = r.SkillLevelMin;
                SkillLevelMax = r.SkillLevelMax;
                return null;
            }
        }

        public object GetSkillLevelHistory(object ResourceID, object ProcessID)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                return Shape("SkillLevelHistory", E.SkillHistory.Where(h => (string)h[0] == S(ResourceID) && string.Equals((string)h[1], S(ProcessID), StringComparison.OrdinalIgnoreCase))
                    .Select(h => Row("ResourceID", h[0], "ResourceName", E.ResourceName((string)h[0]), "ProcessID", h[1], "ProcessName", E.Processes.Where(p => p.Id == (string)h[1]).Select(p => p.Name).FirstOrDefault(),
                        "Comment", h[2], "DateModified", h[3], "ModifiedByResourceID", h[4], "ModifiedByResourceName", E.ResourceName((string)h[4]))).ToList());
            }
        }

        public object GetSkillLevelOfResourceForProcess(object ResourceID, object ProcessID)
        {
            lock (E)
            {
                KeyValuePair<short, DateTime> level;
                return E.Resource(ResourceID).ProcessSkills.TryGetValue(S(ProcessID), out level) ? level.Key : E.Resource(ResourceID).SkillLevelMin;
            }
        }

        public object GetSkillLevelProcessRatioForLevelAndType(object ProcessID, object SkillLevel, object p2, ref object CurrentObj, ref object LastModifiedDateTime)
        {
            lock (E)
            {
                KeyValuePair<double, DateTime> ratio;
                bool found = E.SkillRatios.TryGetValue(E.Process(ProcessID).Id + "|" + I16(SkillLevel) + "|" + I16(p2), out ratio);
                CurrentObj = found ? (object)ratio.Key : null;
                LastModifiedDateTime = found ? (object)ratio.Value : null;
                return null;
            }
        }

        public object GetSkillLevelProcessRatios(object ProcessID, object p1)
        {
            lock (E)
            {
                string pid = E.Process(ProcessID).Id;
                return Shape("SkillLevelProcessRatio", E.SkillRatios.Where(x => x.Key.StartsWith(pid + "|", StringComparison.OrdinalIgnoreCase) && x.Key.EndsWith("|" + I16(p1)))
                    .Select(x => Row("SkillLevel", x.Key.Split('|')[1], "RatioType", I16(p1), "Value", x.Value.Key, "LastModifiedDateTime", x.Value.Value))
                    .OrderBy(r => Convert.ToInt16(r["SkillLevel"])).ToList());
            }
        }

        public object GetSkillLevelUpdateInfoForResourceAndProcess(object sessionId, object resourceId, object processId)
        {
            lock (E)
            {
                E.Session(sessionId);
                object[] last = E.SkillHistory.LastOrDefault(h => (string)h[0] == S(resourceId) && string.Equals((string)h[1], S(processId), StringComparison.OrdinalIgnoreCase));
                return last == null ? null : new object[,] { { last[4] }, { last[3] } };
            }
        }

        public object GetSoftwareGroups()
        {
            lock (E)
            {
                return null;
            }
        }

        public object GetSoftwareResourceInfo2(object ResourceId, ref object pResourceName, ref object pPeriodType, ref object pVarRate, ref object pFixedRate, ref object pServerName, ref object pCategoryId)
        {
            lock (E)
            {
                NonHumanInfo(ResourceTypeSoftware, ResourceId, ref pResourceName, ref pPeriodType, ref pVarRate, ref pFixedRate, ref pServerName, ref pCategoryId);
                return null;
            }
        }

        public object GetSubordinateGroups(object GroupResourceID, object bRecursiveGroups)
        {
            lock (E)
            {
                return Shape("SupervisorSubordinateInfo", E.Subordinates(E.Resource(GroupResourceID).Id, B(bRecursiveGroups)).Where(x => x.IsGroup).Select(E.Row).ToList());
            }
        }

        public object GetSubordinates(object ResourceId)
        {
            lock (E)
            {
                return Shape("SupervisorSubordinateInfo", E.Subordinates(E.Resource(ResourceId).Id, true).Select(E.Row));
            }
        }

        // GetSubordinates2 to 4: the resource's (direct or all) subordinates, with UseGroupSubordinates its groups' other members too,
        // with IncludeUser the resource first, in the given shape; the caller holds the engine's lock.
        private object Subordinates(object ResourceId, object GetIndirectSubordinates, object UseGroupSubordinates, object UseManualWorkAllocationExclusion, object IncludeUser, string shape)
        {
            EngineResource r = E.Resource(ResourceId);
            IEnumerable<EngineResource> subs = E.Subordinates(r.Id, B(GetIndirectSubordinates));
            if (B(UseGroupSubordinates)) subs = subs.Concat(E.GroupsOf(r.Id).SelectMany(g => g.Members.Where(E.Resources.ContainsKey).Select(m => E.Resources[m]))).Where(x => x.Id != r.Id).Distinct();
            if (B(UseManualWorkAllocationExclusion)) subs = subs.Where(x => !x.ExcludedFromManualAllocation);
            if (B(IncludeUser)) subs = new[] { r }.Concat(subs);
            return Shape(shape, subs.Select(E.Row).ToList());
        }

        public object GetSubordinates2(object ResourceId, object GetIndirectSubordinates, object UseGroupSubordinates, object UseManualWorkAllocationExclusion)
        {
            lock (E)
            {
                return Subordinates(ResourceId, GetIndirectSubordinates, UseGroupSubordinates, UseManualWorkAllocationExclusion, null, "SupervisorSubordinateInfo");
            }
        }

        public object GetSubordinates3(object ResourceId, object GetIndirectSubordinates, object UseGroupSubordinates, object UseManualWorkAllocationExclusion, object IncludeUser)
        {
            lock (E)
            {
                return Subordinates(ResourceId, GetIndirectSubordinates, UseGroupSubordinates, UseManualWorkAllocationExclusion, IncludeUser, "SupervisorSubordinateInfo");
            }
        }

        public object GetSubordinates4(object ResourceId, object GetIndirectSubordinates, object UseGroupSubordinates, object UseManualWorkAllocationExclusion, object IncludeUser)
        {
            lock (E)
            {
                return Subordinates(ResourceId, GetIndirectSubordinates, UseGroupSubordinates, UseManualWorkAllocationExclusion, IncludeUser, "SupervisorSubordinateInfo2");
            }
        }

        public object GetSupervisors(object ManagerialLevel)
        {
            lock (E)
            {
                return Shape("SupervisorSubordinateInfo", E.Resources.Values.Where(r => !r.IsGroup && r.ManagerialLevel <= I16(ManagerialLevel) && E.Resources.Values.Any(x => x.SupervisorId == r.Id)).Select(E.Row));
            }
        }

        public object GetSupervisorsInCategory(object ManagerialLevel, object CategoryId, object CategoryResourceId)
        {
            lock (E)
            {
                return Shape("SupervisorSubordinateInfo", E.Resources.Values.Where(r => !r.IsGroup && r.ManagerialLevel <= I16(ManagerialLevel) && r.CategoryId == S(CategoryId) && E.Resources.Values.Any(x => x.SupervisorId == r.Id)).Select(E.Row).ToList());
            }
        }

        public object GetTypeandServerID(object ResourceId, ref object Type, ref object ServerId)
        {
            lock (E)
            {
                EngineResource r = E.Resource(ResourceId);
                Type = r.Type;
                ServerId = r.ServerId;
                return null;
            }
        }

        public object GetWorkerGroups()
        {
            lock (E)
            {
                return Shape("Resource", E.Resources.Values.Where(r => r.IsGroup).OrderBy(r => r.Name).Select(E.Row));
            }
        }

        public object GetWorkerGroupsForServer(object ServerId)
        {
            lock (E)
            {
                return Shape("Resource", E.Resources.Values.Where(r => r.IsGroup && r.ServerId == S(ServerId)).OrderBy(r => r.Name).Select(E.Row));
            }
        }

        public object GetWorkerResourceInfo3(object ResourceId, ref object pResourceName, ref object pSecurityLevel, ref object pSkillLevelMin, ref object pSkillLevelMax, ref object pPeriodType, ref object pVarRate, ref object pFixedRate, ref object pSupervisorId, ref object pSupervisorName, ref object pManagerialLevel, ref object pNtId, ref object pServerId, ref object pHasPassword, ref object pEmailAddress, ref object pCategoryId, ref object pWorkingCategoryName)
        {
            lock (E)
            {
                object g = null, a = null, b = null, c = null, d = null, e = null, f = null;
                return GetWorkerResourceInfo6(ResourceId, ref pResourceName, ref pSecurityLevel, ref pSkillLevelMin, ref pSkillLevelMax, ref pPeriodType, ref pVarRate, ref pFixedRate, ref pSupervisorId, ref pSupervisorName, ref pManagerialLevel, ref pNtId, ref pServerId, ref pHasPassword, ref pEmailAddress, ref pCategoryId, ref pWorkingCategoryName, ref g, ref a, ref b, ref c, ref d, ref e, ref f);
            }
        }

        public object GetWorkerResourceInfo4(object ResourceId, ref object pResourceName, ref object pSecurityLevel, ref object pSkillLevelMin, ref object pSkillLevelMax, ref object pPeriodType, ref object pVarRate, ref object pFixedRate, ref object pSupervisorId, ref object pSupervisorName, ref object pManagerialLevel, ref object pNtId, ref object pServerId, ref object pHasPassword, ref object pEmailAddress, ref object pCategoryId, ref object pWorkingCategoryName, ref object pWorkingGroup)
        {
            lock (E)
            {
                object a = null, b = null, c = null, d = null, e = null, f = null;
                return GetWorkerResourceInfo6(ResourceId, ref pResourceName, ref pSecurityLevel, ref pSkillLevelMin, ref pSkillLevelMax, ref pPeriodType, ref pVarRate, ref pFixedRate, ref pSupervisorId, ref pSupervisorName, ref pManagerialLevel, ref pNtId, ref pServerId, ref pHasPassword, ref pEmailAddress, ref pCategoryId, ref pWorkingCategoryName, ref pWorkingGroup, ref a, ref b, ref c, ref d, ref e, ref f);
            }
        }

        public object GetWorkerResourceInfo5(object ResourceId, ref object pResourceName, ref object pSecurityLevel, ref object pSkillLevelMin, ref object pSkillLevelMax, ref object pPeriodType, ref object pVarRate, ref object pFixedRate, ref object pSupervisorId, ref object pSupervisorName, ref object pManagerialLevel, ref object pNtId, ref object pServerId, ref object pHasPassword, ref object pEmailAddress, ref object pCategoryId, ref object pWorkingCategoryName, ref object pWorkingGroup, ref object pLastUpdatedDateTime, ref object pLastUpdatedResourceID)
        {
            lock (E)
            {
                object a = null, b = null, c = null, d = null;
                return GetWorkerResourceInfo6(ResourceId, ref pResourceName, ref pSecurityLevel, ref pSkillLevelMin, ref pSkillLevelMax, ref pPeriodType, ref pVarRate, ref pFixedRate, ref pSupervisorId, ref pSupervisorName, ref pManagerialLevel, ref pNtId, ref pServerId, ref pHasPassword, ref pEmailAddress, ref pCategoryId, ref pWorkingCategoryName, ref pWorkingGroup, ref a, ref b, ref c, ref d, ref pLastUpdatedDateTime, ref pLastUpdatedResourceID);
            }
        }

        public object GetWorkerResourceInfo6(object ResourceId, ref object pResourceName, ref object pSecurityLevel, ref object pSkillLevelMin, ref object pSkillLevelMax, ref object pPeriodType, ref object pVarRate, ref object pFixedRate, ref object pSupervisorId, ref object pSupervisorName, ref object pManagerialLevel, ref object pNtId, ref object pServerId, ref object pHasPassword, ref object pEmailAddress, ref object pCategoryId, ref object pWorkingCategoryName, ref object pWorkingGroup, ref object pStartDateSet, ref object pStartDate, ref object pEndDateSet, ref object pEndDate, ref object pLastUpdatedDateTime, ref object pLastUpdatedResourceID)
        {
            lock (E)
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
        }

        public object GetWorkerResources(object SkillLevel, object SecurityLevel)
        {
            lock (E)
            {
                return Shape("ResourceServerInfo", E.Resources.Values.Where(r => !r.IsGroup && r.SkillLevelMax >= I16(SkillLevel) && r.SecurityLevel >= I16(SecurityLevel)).Select(E.Row).ToList());
            }
        }

        public object GetWorkerResourcesInCategory(object SkillLevel, object SecurityLevel, object GroupsOnly, object CategoryId, object ResourceId)
        {
            lock (E)
            {
                return Shape("WorkerResourcesFromCategory", E.Resources.Values.Where(r => (!B(GroupsOnly) || r.IsGroup) && r.SkillLevelMax >= I16(SkillLevel) && r.SecurityLevel >= I16(SecurityLevel) && r.CategoryId == S(CategoryId)).Select(E.Row).ToList());
            }
        }

        public object GetWorkersForServer(object ServerId)
        {
            lock (E)
            {
                return Shape("Resource", E.Resources.Values.Where(r => !r.IsGroup && r.ServerId == S(ServerId)).OrderBy(r => r.Name).Select(E.Row));
            }
        }

        public object GetWorkingCategory2(object ResourceId, ref object WorkingCategoryId, ref object WorkingCategoryName)
        {
            lock (E)
            {
                EngineResource r = E.Resource(ResourceId);
                WorkingCategoryId = r.CategoryId;
                WorkingCategoryName = E.Categories.Where(c => c[0] == r.CategoryId).Select(c => c[1]).FirstOrDefault() ?? "";
                return null;
            }
        }

        public object GetWorkingDaysBetweenDatesForResource(object ResourceID, object FromDate, object ToDate, object UseOnLoanGroupResourceID, object OnLoanGroupResourceID, ref object Days)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                Days = (int)(WorkingSecondsBetween(Dt(FromDate), Dt(ToDate)) / WorkDaySeconds);
                return null;
            }
        }

        public object GetWorkingGroupForResource(object ResourceId, ref object WorkingGroupId)
        {
            lock (E)
            {
                WorkingGroupId = E.Resource(ResourceId).WorkingGroupId;
                return null;
            }
        }

        public object GetWorkingGroupMembersForSupervisor(object ResourceId, object bIncludeUser)
        {
            lock (E)
            {
                return Shape("WorkingGroupMembersInfo", E.Resources.Values.Where(x => !x.IsGroup && E.Resources.ContainsKey(x.WorkingGroupId) && E.Resource(ResourceId).Id == E.Resources[x.WorkingGroupId].SupervisorId || B(bIncludeUser) && x.Id == S(ResourceId)).Select(E.Row).ToList());
            }
        }

        public object GetWorkingGroupMembersForSupervisor2(object ResourceId, object bIncludeUser)
        {
            lock (E)
            {
                return Shape("WorkingGroupMembersInfo2", E.Resources.Values.Where(x => !x.IsGroup && E.Resources.ContainsKey(x.WorkingGroupId) && E.Resource(ResourceId).Id == E.Resources[x.WorkingGroupId].SupervisorId || B(bIncludeUser) && x.Id == S(ResourceId)).Select(E.Row).ToList());
            }
        }

        public object GetWorkingHoursBetweenDatesForResource(object ResourceID, object FromDate, object ToDate, object UseOnLoanGroupResourceID, object OnLoanGroupResourceID, ref object Hours)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                Hours = (int)(WorkingSecondsBetween(Dt(FromDate), Dt(ToDate)) / 3600);
                return null;
            }
        }

        public object GetWorkingHoursBreakdownForResource(object ResourceID, object Hours, ref object Days, ref object HoursTmp)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                Days = I32(Hours) / (WorkDaySeconds / 3600);
                HoursTmp = I32(Hours) % (WorkDaySeconds / 3600);
                return null;
            }
        }

        public object GetWorkingMinsBetweenDatesForResource(object ResourceID, object FromDate, object ToDate, object UseOnLoanGroupResourceID, object OnLoanGroupResourceID, ref object Minutes)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                Minutes = (int)(WorkingSecondsBetween(Dt(FromDate), Dt(ToDate)) / 60);
                return null;
            }
        }

        public object GetWorkingMinsBreakdownForResource(object ResourceID, object Mins, ref object Days, ref object Hours, ref object Minutes)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                long mins = I32(Mins);
                Days = (int)(mins / (WorkDaySeconds / 60));
                Hours = (int)(mins % (WorkDaySeconds / 60) / 60);
                Minutes = (int)(mins % 60);
                return null;
            }
        }

        public object GetWorkingSecsBetweenDatesForResource(object ResourceID, object FromDate, object ToDate, object UseOnLoanGroupResourceID, object OnLoanGroupResourceID, ref object Seconds)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                Seconds = (int)(WorkingSecondsBetween(Dt(FromDate), Dt(ToDate)) / 1);
                return null;
            }
        }

        // GetWorkingSecsBreakdownForResource and GetWorkingTimeBetweenDatesForResource: working seconds as working days, hours, minutes, seconds.
        private static object Breakdown(long secs, out object Days, out object Hours, out object Minutes, out object Seconds)
        {
            Days = (int)(secs / WorkDaySeconds);
            Hours = (int)(secs % WorkDaySeconds / 3600);
            Minutes = (int)(secs % 3600 / 60);
            Seconds = (int)(secs % 60);
            return null;
        }

        public object GetWorkingSecsBreakdownForResource(object ResourceID, object Secs, ref object Days, ref object Hours, ref object Minutes, ref object Seconds)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                return Breakdown(I32(Secs), out Days, out Hours, out Minutes, out Seconds);
            }
        }

        public object GetWorkingTimeBetweenDatesForResource(object ResourceID, object FromDate, object ToDate, object UseOnLoanGroupResourceID, object OnLoanGroupResourceID, ref object Days, ref object Hours, ref object Minutes, ref object Seconds)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                return Breakdown(WorkingSecondsBetween(Dt(FromDate), Dt(ToDate)), out Days, out Hours, out Minutes, out Seconds);
            }
        }

        public object IsExcludedFromManualWorkAllocation(object ResourceId)
        {
            lock (E)
            {
                return E.Resource(ResourceId).ExcludedFromManualAllocation;
            }
        }

        public object IsLoggedOn(object ResourceId)
        {
            lock (E)
            {
                return E.Sessions.Values.Any(s => string.Equals(s.ResourceId, S(ResourceId), StringComparison.OrdinalIgnoreCase));
            }
        }

        public object IsResourceInGroup(object ResourceId, object GroupId)
        {
            lock (E)
            {
                return E.Resource(GroupId).Members.Contains(E.Resource(ResourceId).Id, StringComparer.OrdinalIgnoreCase);
            }
        }

        public object IsWorkingDateTimeForResource(object ResourceID, object DateToCheck)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                return IsWorkingTime(Dt(DateToCheck));
            }
        }

        public object IsWorkingDayForResource(object ResourceID, object DateToCheck)
        {
            lock (E)
            {
                E.Resource(ResourceID);
                return IsWorkingDay(Dt(DateToCheck));
            }
        }

        public object ModifyExternalResource(object ResourceId, object ResourceName, object PasswordChanged, object Password, object Email, object CategoryId, object CaseParticipantResourceType, object InvalidDateSet, object InvalidDate, object InvalidEndDateSet, object InvalidEndDate)
        {
            lock (E)
            {
                EngineResource r = E.Resource(ResourceId);
                if (r.IsGroup || r.Type == ResourceTypeWorker) throw Error(E_BAD_STATE, r.Name + " is not an external resource.");
                r.Name = S(ResourceName);
                if (B(PasswordChanged)) r.Password = S(Password);
                r.Email = S(Email);
                r.CategoryId = S(CategoryId);
                r.Type = I16(CaseParticipantResourceType);
                r.InvalidDateSet = B(InvalidDateSet);
                r.InvalidDate = Dt(InvalidDate);
                r.InvalidEndDateSet = B(InvalidEndDateSet);
                r.InvalidEndDate = Dt(InvalidEndDate);
                r.LastUpdated = DateTime.Now;
                return null;
            }
        }

        public object ModifyGroupResource3(object ResourceId, object ResourceName, object NtName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object arr, object EmailAddress, object CategoryId)
        {
            lock (E)
            {
                return ModifyGroupResource7(SystemSessionId, ResourceId, ResourceName, NtName, SecurityLevel, SkillLevelMin, SkillLevelMax, arr, EmailAddress, CategoryId, E.Resource(ResourceId).SupervisorId, null, true);
            }
        }

        public object ModifyGroupResource5(object ResourceId, object ResourceName, object NtName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object arr, object EmailAddress, object CategoryId, object SupervisorId)
        {
            lock (E)
            {
                return ModifyGroupResource7(SystemSessionId, ResourceId, ResourceName, NtName, SecurityLevel, SkillLevelMin, SkillLevelMax, arr, EmailAddress, CategoryId, SupervisorId, null, true);
            }
        }

        public object ModifyGroupResource6(object ResourceId, object ResourceName, object NtName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object AssocoatedResourcesArray, object EmailAddress, object CategoryId, object SupervisorId)
        {
            lock (E)
            {
                return ModifyGroupResource7(SystemSessionId, ResourceId, ResourceName, NtName, SecurityLevel, SkillLevelMin, SkillLevelMax, AssocoatedResourcesArray, EmailAddress, CategoryId, SupervisorId, null, true);
            }
        }

        public object ModifyGroupResource7(object SessionID, object ResourceId, object ResourceName, object NtName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object AssocoatedResourcesArray, object EmailAddress, object CategoryId, object SupervisorId, object LastUpdatedDateTime, object Overwrite)
        {
            lock (E)
            {
                E.Session(SessionID);
                EngineResource g = E.Resource(ResourceId);
                if (!g.IsGroup) throw Error(E_UNKNOWN_RESOURCE, "Resource '" + g.Name + "' is not a group.");
                E.CheckLastUpdated(g, Dt(LastUpdatedDateTime), B(Overwrite));
                g.Name = S(ResourceName); g.NtName = S(NtName); g.SecurityLevel = I16(SecurityLevel); g.SkillLevelMin = I16(SkillLevelMin); g.SkillLevelMax = I16(SkillLevelMax);
                g.Email = S(EmailAddress); g.CategoryId = S(CategoryId); g.SupervisorId = S(SupervisorId); g.LastUpdated = DateTime.Now;
                object[,] members = AssocoatedResourcesArray as object[,];
                g.Members.Clear();
                for (int i = 0; members != null && i < members.GetLength(1); i++)
                    g.Members.Add(E.Resource(members[0, i]).Id);
                return null;
            }
        }

        public object ModifyHardwareResource2(object ResourceId, object ResourceName, object PeriodType, object VarRate, object FixedRate, object CategoryId)
        {
            lock (E)
            {
                ModifyNonHuman(ResourceTypeHardware, ResourceId, ResourceName, PeriodType, VarRate, FixedRate, CategoryId);
                return null;
            }
        }

        public object ModifySoftwareResource2(object ResourceId, object ResourceName, object PeriodType, object VarRate, object FixedRate, object CategoryId)
        {
            lock (E)
            {
                ModifyNonHuman(ResourceTypeSoftware, ResourceId, ResourceName, PeriodType, VarRate, FixedRate, CategoryId);
                return null;
            }
        }

        public object ModifyWorkerResource3(object ResourceId, object ResourceName, object NtResourceName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object PeriodType, object VarRate, object FixedRate, object SupervisorId, object ManagerialLevel, object PasswordChanged, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId)
        {
            lock (E)
            {
                return ModifyWorkerResource4(ResourceId, ResourceName, NtResourceName, SecurityLevel, SkillLevelMin, SkillLevelMax, PeriodType, VarRate, FixedRate, SupervisorId, ManagerialLevel, PasswordChanged, Password, EmailAddress, CategoryId, WorkingCategoryId, E.Resource(ResourceId).WorkingGroupId);
            }
        }

        public object ModifyWorkerResource4(object ResourceId, object ResourceName, object NtResourceName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object PeriodType, object VarRate, object FixedRate, object SupervisorId, object ManagerialLevel, object PasswordChanged, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId, object WorkingGroupId)
        {
            lock (E)
            {
                EngineResource r = E.Resource(ResourceId);
                if (!string.IsNullOrEmpty(S(SupervisorId))) E.Resource(SupervisorId);
                r.Name = S(ResourceName); r.NtName = S(NtResourceName); r.SecurityLevel = I16(SecurityLevel); r.SkillLevelMin = I16(SkillLevelMin); r.SkillLevelMax = I16(SkillLevelMax);
                r.PeriodType = I16(PeriodType); r.VarRate = D(VarRate); r.FixedRate = D(FixedRate); r.SupervisorId = S(SupervisorId); r.ManagerialLevel = I16(ManagerialLevel);
                if (B(PasswordChanged)) r.Password = S(Password);
                r.Email = S(EmailAddress); r.CategoryId = S(CategoryId); r.WorkingGroupId = S(WorkingGroupId); r.LastUpdated = DateTime.Now;
                return null;
            }
        }

        public object ModifyWorkerResource5(object SessionID, object ResourceId, object ResourceName, object NtResourceName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object PeriodType, object VarRate, object FixedRate, object SupervisorId, object ManagerialLevel, object PasswordChanged, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId, object WorkingGroupId, object LastUpdatedDateTime, object Overwrite)
        {
            lock (E)
            {
                EngineResource r = E.Resource(ResourceId);
                return ModifyWorkerResource6(SessionID, ResourceId, ResourceName, NtResourceName, SecurityLevel, SkillLevelMin, SkillLevelMax, PeriodType, VarRate, FixedRate, SupervisorId, ManagerialLevel, PasswordChanged, Password, EmailAddress, CategoryId, WorkingCategoryId, WorkingGroupId, r.InvalidDateSet, r.InvalidDate, r.InvalidEndDateSet, r.InvalidEndDate, LastUpdatedDateTime, Overwrite);
            }
        }

        public object ModifyWorkerResource6(object SessionID, object ResourceId, object ResourceName, object NtResourceName, object SecurityLevel, object SkillLevelMin, object SkillLevelMax, object PeriodType, object VarRate, object FixedRate, object SupervisorId, object ManagerialLevel, object PasswordChanged, object Password, object EmailAddress, object CategoryId, object WorkingCategoryId, object WorkingGroupId, object InvalidDateSet, object InvalidDate, object InvalidEndDateSet, object InvalidEndDate, object LastUpdatedDateTime, object Overwrite)
        {
            lock (E)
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
        }

        public object RemoveExclusionFromManualWorkAllocation(object ResourceId)
        {
            lock (E)
            {
                E.Resource(ResourceId).ExcludedFromManualAllocation = false;
                return null;
            }
        }

        public object RemoveProcessSkillLevelRatio(object ProcessID, object SkillLevel, object p2)
        {
            lock (E)
            {
                if (!E.SkillRatios.Remove(E.Process(ProcessID).Id + "|" + I16(SkillLevel) + "|" + I16(p2)))
                    throw Error(E_UNKNOWN_NODE, "Process '" + S(ProcessID) + "' has no ratio for skill level " + I16(SkillLevel) + ".");
                return null;
            }
        }

        public object RemoveResourceFromGroup(object ResourceId, object GroupId)
        {
            lock (E)
            {
                EngineResource g = E.Resource(GroupId);
                if (!g.Members.Remove(E.Resource(ResourceId).Id)) throw Error(E_UNKNOWN_RESOURCE, "Resource is not a member of " + g.Name + ".");
                return null;
            }
        }

        public object RemoveResourceFromGroupUsingUserID(object ResourceName, object GroupName)
        {
            lock (E)
            {
                return ByUserId(ResourceName, GroupName, RemoveResourceFromGroup);
            }
        }

        public object RemoveResourcesFromGroupUsingUserID(object GroupName, object array)
        {
            lock (E)
            {
                return ForEachUser(GroupName, array, RemoveResourceFromGroupUsingUserID);
            }
        }

        public object RemoveSkillLevelForResourceAndProcess(object SessionID, object ResourceID, object ProcessID, object Comment)
        {
            lock (E)
            {
                EngineSession s = E.Session(SessionID);
                EngineResource r = E.Resource(ResourceID);
                if (!r.ProcessSkills.Remove(S(ProcessID))) throw Error(E_UNKNOWN_NODE, r.Name + " has no skill level for process '" + S(ProcessID) + "'.");
                E.SkillHistory.Add(new object[] { r.Id, S(ProcessID), S(Comment), DateTime.Now, s.ResourceId });
                return null;
            }
        }

        public object RemoveSubordinatesExclusionFromManualWorkAllocation(object ResourceId)
        {
            lock (E)
            {
                foreach (EngineResource r in E.Subordinates(E.Resource(ResourceId).Id, true))
                    r.ExcludedFromManualAllocation = false;
                return null;
            }
        }

        public object ResetLogonStatus()
        {
            lock (E)
            {
                foreach (string id in E.Sessions.Keys.Where(k => k != SystemSessionId).ToList())
                    E.Sessions.Remove(id);
                return null;
            }
        }

        public object Synchronise(object RemoteServerId, object SyncStyle)
        {
            lock (E)
            {
                E.PendingTransfers.RemoveAll(t => string.Equals(t[2], S(RemoteServerId), StringComparison.OrdinalIgnoreCase));
                E.SyncedServers[S(RemoteServerId)] = DateTime.Now;
                return null;
            }
        }

        public object Transfer(object ResourceId, object TransferAction, object DestinationResourceManager)
        {
            lock (E)
            {
                // Queues the resource for the destination server (a server id, or this server's when not given) until a batch transfer.
                E.Resource(ResourceId);
                E.PendingTransfers.Add(new[] { S(ResourceId), I16(TransferAction).ToString(), DestinationResourceManager is string ? S(DestinationResourceManager) : E.ServerId });
                return null;
            }
        }

        public object UpdateLastActiveTime(object ResourceId, object LastActiveTime)
        {
            lock (E)
            {
                foreach (EngineSession s in E.Sessions.Values.Where(s => string.Equals(s.ResourceId, S(ResourceId), StringComparison.OrdinalIgnoreCase)))
                    s.LastActive = Dt(LastActiveTime);
                return null;
            }
        }

        public object UpdatePerformanceValues(object ResourceId, object TargetDuration, object ActualDuration)
        {
            lock (E)
            {
                EngineResource r = E.Resource(ResourceId);
                r.TargetDuration = I32(TargetDuration);
                r.ActualDuration = I32(ActualDuration);
                return null;
            }
        }

        public object UpdateProcessSkillLevelRatio(object SessionID, object ProcessID, object SkillLevel, object p3, object Value, object OverWrite, object LastModifiedDateTime)
        {
            lock (E)
            {
                E.Session(SessionID);
                string key = E.Process(ProcessID).Id + "|" + I16(SkillLevel) + "|" + I16(p3);
                KeyValuePair<double, DateTime> current;
                if (E.SkillRatios.TryGetValue(key, out current) && !B(OverWrite) && Math.Abs((current.Value - Dt(LastModifiedDateTime)).TotalSeconds) >= 1)
                    throw Error(E_BAD_STATE, "The ratio of skill level " + I16(SkillLevel) + " was changed by someone else.");
                DateTime now = DateTime.Now;
                E.SkillRatios[key] = new KeyValuePair<double, DateTime>(D(Value), now);
                return now;
            }
        }

        public object VerifySynchronise(object DestinationServerID)
        {
            lock (E)
            {
                // In step when synchronised, with no transfer waiting and no resource changed since.
                DateTime synced;
                return E.SyncedServers.TryGetValue(S(DestinationServerID), out synced)
                    && !E.PendingTransfers.Any(t => string.Equals(t[2], S(DestinationServerID), StringComparison.OrdinalIgnoreCase))
                    && !E.Resources.Values.Any(r => r.LastUpdated >= synced);
            }
        }

    }
}
