/*
 * Represents a resource group by id and name, with a member list that starts empty and is replaced
 * wholesale by SetMembers.
 */
using System.Collections.Generic;
using System.Linq;
using Zentavio.Ba.Bpm.Dto;

namespace Zentavio.Ba.Bpm.TotalAgility
{
    public class TaUserGroup
    {
        internal TaUserGroup(string resourceId, string fullName)
        {
            ResourceId = resourceId;
            FullName = fullName;
            Members = new List<string>();
        }

        public string ResourceId { get; private set; }
        public string FullName { get; private set; }
        public List<string> Members { get; private set; }

        internal void SetMembers(IEnumerable<string> members)
        {
            // ToList builds a new list, so later changes to the source sequence do not affect
            // Members.
            Members = members.ToList();
        }

        public UserGroupDto ToDto()
        {
            return new UserGroupDto(ResourceId, FullName, Members);
        }
    }
}
