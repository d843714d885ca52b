using System;
using Ralbevel.Spp;
using Ralbevel.Spp.PlatformManagerData;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Combines the component activity information 
    /// from all the components and put it in as one 
    /// single activity
    /// </summary>
    [Serializable]
    public class ExtendedActivities2
    {
        /// <summary>
        /// Current component job ids
        /// </summary>
        public string [] JobIds;
        /// <summary>
        /// Aggregated information of all the node components
        /// </summary>
        public ExtendedActivity2 [] WorkQActivities;
    }// ExtendedActivities2
}
