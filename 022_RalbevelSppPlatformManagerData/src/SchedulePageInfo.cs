using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// Contains information regarding how much of a schedule to retrieve
    /// </summary>
    [Serializable]
    public class SchedulePageInfo {
        #region Public members

        /// <summary>
        /// The last schedule id returned so far, used to request the following page.
        /// </summary>
        public Int32 LastScheduleId;
        public SchedulePageDetails[] schedulePageDetails;

        #endregion // Public member
    } // end class ScheduleInfo
} // end namespace
