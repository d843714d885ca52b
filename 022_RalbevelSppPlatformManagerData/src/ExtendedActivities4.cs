using System;
using Ralbevel.Spp.BusinessCalendarData;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// This class is a more optimized version.  It uses client
    /// variable settings to determine which bits of data are to
    /// be sent across in the object web service call.
    /// </summary>
    [Serializable]
    public class ExtendedActivities4 {
        /// <summary>
        /// Has the same workload summary fields as ExtendedActivities5, but carries
        /// ExtendedActivity4 entries.
        /// </summary>
        public string[] JobIds;
        public ExtendedActivity4[] WorkQActivities;
        public Int32 WorkLoadTotalSeconds;
        public TimePeriod WorkLoad;
        public Int32 ActivityCount;

        /// <summary>
        /// WorkLoad is created here so it is never null on a new instance.
        /// </summary>
        public ExtendedActivities4() {
            this.WorkLoad = new TimePeriod();
        }
    } // end class ExtendedActivities
} // end namespace
