using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// This class is a more optimized version.  It uses client
    /// variable settings to determine which bits of data are to
    /// be sent across in the object web service call.
    /// </summary>
    [Serializable]
    public class ExtendedActivities3 {
        /// <summary>
        /// Has no workload summary, unlike ExtendedActivities4 and ExtendedActivities5.
        /// </summary>
        public string[] JobIds;
        public ExtendedActivity3[] WorkQActivities;
    } // end class ExtendedActivities3
} // end namespace
