namespace Ralbevel.Spp.PlatformManagerData {
    using System;

    /// <summary>
    /// This class is a more optimized version.  It uses client
    /// variable settings to determine which bits of data are to
    /// be sent across in the object web service call.
    /// </summary>
    [Serializable]
    public class ExtendedJobs4 {
        /// <summary>
        /// Same shape as ExtendedJobs3, but each entry is an ExtendedJobDetails4.
        /// </summary>
        public ExtendedMetaFieldDetails[] MetaFieldDetails;
        public ExtendedJobDetails4[] jobDetails;
        public int jobCount;
    } // end class ExtendedJobs4
} // end namespace
