using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Summary description for Response for Work items.
    /// </summary>
    [Serializable]
    public class ResourceProductivityInfoExt
    {       
        public string ResourceId;
        public string ResourceName;
        public int ActualTasksHours;
        public int ActualTasksMinutes;
        /// <summary>
        /// This holds the same total as the hours and minutes fields, written as the text "ddd
        /// hh:mi:ss".
        /// </summary>
        public string ActualTasksFormatted;//This will give total time in Oracle Interval Format ddd hh:mi:ss"
        public int TargetTasksHours;
        public int TargetTasksMinutes;
        public string TargetTasksFormatted;//This will give total time in Oracle Interval Format ddd hh:mi:ss"
        /// <summary>
        /// This is a count, not a duration, unlike the other numeric fields.
        /// </summary>
        public int TotalActivitiesCompleted;
        public int TotalActivitiesUnitTimeHours;
        public int TotalActivitiesUnitTimeMinutes;
        public string TotalActivitiesUnitTimeFormatted;//This will give total time in Oracle Interval Format ddd hh:mi:ss"       
    }
}
