/*
 * Stores two string arrays, UsesMaps and UsedByMaps, as plain properties. Both are null until
 * assigned, and each getter hands out the stored array itself rather than a copy.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class MapDependencies
    {
        private string[] usedByMaps;
        private string[] usesMaps;

        public string[] UsesMaps
        {
            get
            {
                return usesMaps;
            }
            set
            {
                usesMaps = value;
            }
        }

        public string[] UsedByMaps
        {
            get
            {
                return usedByMaps;
            }
            set
            {
                usedByMaps = value;
            }
        }
    }
}
