using System;
using Ralbevel.Spp.BusinessCalendarData;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// This class is a more optimized version.  It uses client
    /// variable settings to determine which bits of data are to
    /// be sent across in the object web service call.
    /// </summary>
    [Serializable]
    public class ExtendedActivities5 {
        /// <summary>
        /// Carries a workload summary for the returned activities alongside them.
        /// </summary>
        public string[] JobIds;
        public ExtendedActivity5[] WorkQActivities;
        public Int32 WorkLoadTotalSeconds;
        public TimePeriod WorkLoad;
        public Int32 ActivityCount;

        /// <summary>
        /// WorkLoad is created up front so callers can set its parts without checking for null.
        /// </summary>
        public ExtendedActivities5() {
            this.WorkLoad = new TimePeriod();
        }
    } // end class ExtendedActivities
} // end namespace
