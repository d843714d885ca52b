/*
 * Describes a target tied to an event through EventId, with a name, description, frequency,
 * category, criteria array, a GeneratedSql string and last-modified details, all held as public
 * fields.
 */
using System;

namespace Ralbevel.Spp.SAAS
{
    [Serializable()]
    public class TargetDefinition
    {
        public string Id;
        public string EventId;
        public string Name;
        public string Description;
        public Enumerations.eFrequency Frequency;
        public string CategoryId;
        public string GeneratedSql;
        public TargetDefinitionCriteria[] Criteria;

        public DateTime LastModifiedDate;
        public string LastModifiedBy;
        public string LastModifiedById;
    }
}
