using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// One field condition of a work allocation rule: work type field name, operator and value.
    /// </summary>
    [Serializable]
    public class WorkTypeFilter
    {
        public string Name { get; set; }
        public string Operator { get; set; }
        public string Value { get; set; }
    }
}
