using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// This class is a more optimized version.  It uses client
    /// variable settings to determine which bits of data are to
    /// be sent across in the object web service call.
    /// </summary>
    [Serializable]
    public class ExtendedJobs2 {
        /// <summary>
        /// Same shape as ExtendedJobs, but each entry is an ExtendedJobDetails2.
        /// </summary>
        public ExtendedMetaFieldDetails[] MetaFieldDetails;
        public ExtendedJobDetails2[] jobDetails;
    } // end class ExtendedJobs2
} // end namespace Ralbevel.Spp.PlatformManagerData
