/*
 * Holds the settings for selecting activities, mostly as a Use flag beside the value it switches
 * on. The constructor fills every field, so a new instance starts with each Use flag off.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    [Serializable()]
    public class ActivityFilterCriteria
    {
        public int NumberOfActivities;

        public bool UseStartDueDate;
        
        public DateTime StartDueDate;

        public bool UseStartPendingTime;

        public DateTime StartPendingTime;

        public long ActivityTypeFilter;

        public string WrkQueueDefnName;

        public FieldFilterConfig FieldFilter;

        public short UsePriority;

        public short PrioritiesToRetrieve;

        public string ActivityName;

        public bool UseJobRAGStatus;

        public short JobRAGStatus;

        public bool UseJobState;

        public string JobState;

        public bool UseActivityRAGStatus;

        public short ActivityRAGStatus;

        public ActivityFilterCriteria()
        {
            // Int32.MaxValue is the largest count an int can hold, so the default sets no
            // practical limit on how many activities are asked for.
            NumberOfActivities = Int32.MaxValue;
            UseStartDueDate = false;
            // The date defaults are the moment of construction, and they sit beside Use flags that
            // start false.
            StartDueDate = DateTime.Now;
            UseStartPendingTime = false;
            StartPendingTime = DateTime.Now;
            ActivityTypeFilter = 1;
            WrkQueueDefnName = "";
            FieldFilter = null;
            UsePriority = 0;
            PrioritiesToRetrieve = 0;
            ActivityName = "";
            UseJobRAGStatus = false;
            JobRAGStatus = 0;
            UseJobState = false;
            JobState = "";
            UseActivityRAGStatus = false;
            ActivityRAGStatus = 0;
        }
    }
}
