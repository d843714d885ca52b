using System;

namespace Ralbevel.Spp.Integration
{
    /// <summary>
    /// One field of an integration: its display and runtime names, type, flags and value.
    /// </summary>
    [Serializable]
    public class IntegrationData
    {
        public string Name { get; set; }
        public string RuntimeName { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public bool Hidden { get; set; }
        public bool Required { get; set; }
        public bool ReadOnly { get; set; }
        public object Value { get; set; }
    }
}
