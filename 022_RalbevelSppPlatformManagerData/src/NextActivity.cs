using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// The next activity to work on, if one was found
    /// </summary>
    [Serializable]
    public class NextActivity
    {
        /// <summary>
        /// True if an activity was found
        /// </summary>
        public bool FoundActivity;
        /// <summary>
        /// The activity found
        /// </summary>
        public ActivitySummaryInfo Activity;

        /// <summary>
        /// Default Initializer
        /// </summary>
        public NextActivity()
        {
            // A new result says no activity was found but still carries an empty, non-null
            // Activity object.
            this.FoundActivity = false;
            this.Activity = new ActivitySummaryInfo();
        }// NextActivity
    }// NextActivity
}
