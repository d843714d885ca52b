namespace Ralbevel.Spp.PlatformManagerData {
    using System;

    /// <summary>
    /// This class is a more optimized version.  It uses client
    /// variable settings to determine which bits of data are to
    /// be sent across in the object web service call.
    /// </summary>
    [Serializable]
    public class ExtendedJobs3 {
        /// <summary>
        /// Adds jobCount beside the details, so the count can differ from the array length.
        /// </summary>
        public ExtendedMetaFieldDetails[] MetaFieldDetails;
        public ExtendedJobDetails3[] jobDetails;
        public int jobCount;
    } // end class ExtendedJobs3
} // end namespace
