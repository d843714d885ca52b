// Stand-in for the TotalAgility runtime service Ralbevel.Spp.RuntimeManager.ResourceManager (resource lookups,
// supervisors, working groups, work allocation rules, broadcast messages), working over the in-memory engine
// of stubs/TotalAgilityEngine; engine errors come out as Ralbevel.Common.UserException like the runtime
// service's. Compiled into the Ralbevel assembly because it takes and returns Ralbevel types.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using SPPBusinessProcess;
using TotalAgilityEngine;

namespace Ralbevel.Spp.RuntimeManager
{
    public class ResourceManager
    {
        private readonly Engine engine = Engine.Instance;

        /// <summary>The id of the resource of this type with this name or NT name; empty when there is none.</summary>
        public string GetResourceId2(string ResourceName, short ResourceType)
        {
            lock (engine)
            {
                EngineResource r = engine.Resources.Values.FirstOrDefault(x => x.Type == ResourceType
                    && (string.Equals(x.Name, ResourceName, StringComparison.OrdinalIgnoreCase) || string.Equals(x.NtName, ResourceName, StringComparison.OrdinalIgnoreCase)))
                    ?? (ResourceType == Engine.ResourceTypeWorker ? engine.ResourceByNt(ResourceName) : null);
                return r == null ? string.Empty : r.Id;
            }
        }

        public void ModifySupervisor(string ResourceId, string SupervisorId)
        {
            lock (engine)
            {
                EngineResource r = Find(ResourceId);
                if (!string.IsNullOrEmpty(SupervisorId))
                    Find(SupervisorId);
                r.SupervisorId = SupervisorId ?? "";
                r.LastUpdated = DateTime.Now;
            }
        }

        public Resources[] GetResourcesForCategory(string sessionId, string categoryId, string groupId)
        {
            lock (engine)
            {
                Check(sessionId);
                return engine.Resources.Values.Where(r => string.Equals(r.CategoryId, categoryId, StringComparison.OrdinalIgnoreCase)
                    && (string.IsNullOrEmpty(groupId) || engine.Resources.ContainsKey(groupId) && engine.Resources[groupId].Members.Contains(r.Id)))
                    .Select(r =>
                    {
                        Resources res = new Resources();
                        res.ID = r.Id;
                        res.Name = r.Name;
                        res.ServerID = r.ServerId;
                        res.Type = r.Type;
                        res.Group_ID = groupId ?? "";
                        return res;
                    }).ToArray();
            }
        }

        public void ModifyResourceWorkingGroup(string sessionId, string resourceId, string workingGroupId)
        {
            lock (engine)
            {
                Check(sessionId);
                EngineResource r = Find(resourceId);
                if (!string.IsNullOrEmpty(workingGroupId) && !Find(workingGroupId).IsGroup)
                    throw new Ralbevel.Common.UserException(Engine.E_UNKNOWN_RESOURCE, "Resource '" + workingGroupId + "' is not a group.");
                r.WorkingGroupId = workingGroupId ?? "";
            }
        }

        public void AssignWorkAllocationRuleToGroup(string groupId, string ruleId)
        {
            lock (engine)
            {
                Find(groupId);
                engine.GroupRules[groupId] = ruleId;
            }
        }

        public void RemoveWorkAllocationRuleFromGroup(string groupId, string ruleId)
        {
            lock (engine)
            {
                string current;
                if (!engine.GroupRules.TryGetValue(groupId, out current) || !string.Equals(current, ruleId, StringComparison.OrdinalIgnoreCase))
                    throw new Ralbevel.Common.UserException(Engine.E_UNKNOWN_NODE, "Rule '" + ruleId + "' is not assigned to group '" + groupId + "'.");
                engine.GroupRules.Remove(groupId);
            }
        }

        /// <summary>The rule assigned to the group (its id; the engine keeps no rule conditions), or null.</summary>
        public WorkAllocationRuleEntity GetWorkAllocationRuleForGroup(string groupId)
        {
            lock (engine)
            {
                string ruleId;
                if (!engine.GroupRules.TryGetValue(groupId, out ruleId))
                    return null;
                WorkAllocationRuleEntity rule = new WorkAllocationRuleEntity();
                rule.Id = ruleId;
                rule.CategoryID = Find(groupId).CategoryId;
                return rule;
            }
        }

        public Resource4[] GetResourcesUsingCategoryAndType(string sessionID, string categoryId, short resourceType, ResourceIconSettings resIconSetting)
        {
            lock (engine)
            {
                Check(sessionID);
                return engine.Resources.Values.Where(r => string.Equals(r.CategoryId, categoryId, StringComparison.OrdinalIgnoreCase) && r.Type == resourceType)
                    .OrderBy(r => r.Name).Select(r =>
                    {
                        Resource4 res = new Resource4();
                        res.ResourceId = r.Id;
                        res.ResourceName = r.Name;
                        res.ResourceType = r.Type;
                        res.ResourceImageURL = resIconSetting == null ? "" : r.IsGroup ? resIconSetting.GroupIconUrl : resIconSetting.WorkerResourceIconUrl;
                        return res;
                    }).ToArray();
            }
        }

        public void BroadcastMessage(string sessionId, string ownerId, string subject, string messageText, string[] resourceIds)
        {
            lock (engine)
            {
                Check(sessionId);
                foreach (string id in resourceIds)
                {
                    EngineResource r = Find(id);
                    if (!string.IsNullOrEmpty(r.Email))
                        engine.SendMail(Find(ownerId).Email, r.Email, null, null, subject, messageText, false);
                }
            }
        }

        public void BroadcastMessageForActivity(string sessionId, string ownerId, string subject, string messageText, string jobId, short nodeId, short EPC, string[] resourceIds)
        {
            lock (engine)
            {
                Check(sessionId);
                try { engine.Activity(jobId, EPC, nodeId); }
                catch (COMException e) { throw new Ralbevel.Common.UserException(e.ErrorCode, e.Message); }
                BroadcastMessage(sessionId, ownerId, subject, messageText, resourceIds);
            }
        }

        private EngineResource Find(string resourceId)
        {
            try { return engine.Resource(resourceId); }
            catch (COMException e) { throw new Ralbevel.Common.UserException(e.ErrorCode, e.Message); }
        }

        private void Check(string sessionId)
        {
            try { engine.Session(sessionId); }
            catch (COMException e) { throw new Ralbevel.Common.UserException(e.ErrorCode, e.Message); }
        }
    }
}
