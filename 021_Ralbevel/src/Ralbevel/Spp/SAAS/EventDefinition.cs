/*
 * Describes an event by ID, name, description and category, with its data items, its node
 * mappings, a used-by-target flag and last-modified details. ToString returns Name, which is null
 * until set.
 */
using System;

namespace Ralbevel.Spp.SAAS
{
    [Serializable()]
    public class EventDefinition
    {
        public string Id;
        public string Name;
        public string Description;
        public string CategoryId;
        public bool IsUsedByTarget;
        public EventDefinitionData[] Data;
        public EventProcessNodeMapping[] NodeMappings;

        public DateTime LastModifiedDate;
        public string LastModifiedBy;
        public string LastModifiedById;
        public override string ToString()
        {
            return Name;
        }
    }
}
