using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// This class is a more optimized version.  It uses client
    /// variable settings to determine which bits of data are to
    /// be sent across in the object web service call.
    /// </summary>
    [Serializable]
    public class ExtendedJobs {
        /// <summary>
        /// Meta field details describe the columns carried by each job detail entry.
        /// </summary>
        public ExtendedMetaFieldDetails[] MetaFieldDetails;
        public ExtendedJobDetails[] jobDetails;
    }
} // end namespace Ralbevel.Spp.PlatformManagerData
