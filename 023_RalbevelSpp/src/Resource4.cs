using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// A resource of a category as listed with its icon.
    /// </summary>
    [Serializable]
    public class Resource4
    {
        public string ResourceId;
        public string ResourceName;
        public short ResourceType;
        public string ResourceImageURL;
    }
}
