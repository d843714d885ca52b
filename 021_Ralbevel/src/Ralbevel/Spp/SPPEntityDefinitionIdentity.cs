using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Identifies an entity definition by its ID.
    /// </summary>
    [Serializable]
    public class SPPEntityDefinitionIdentity
    {
        public string ID { get; set; }
    }
}
