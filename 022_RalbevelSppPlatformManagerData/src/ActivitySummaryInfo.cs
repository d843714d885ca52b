using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// A smaller version of ActivityInfo that DOESN'T return 
    /// variables and such
    /// </summary>
    [Serializable]
    public class ActivitySummaryInfo {
        /// <summary>
        /// Identifies an activity by job, embedded process depth and node without sending its
        /// variables.
        /// </summary>
        public string JobId;
        public short EmbeddedProcessCount;
        public short NodeId;
        public string AssocFile;
    } // end class ActivitySummaryInfo
} // end namespace Ralbevel.Spp.PlatformManagerData
