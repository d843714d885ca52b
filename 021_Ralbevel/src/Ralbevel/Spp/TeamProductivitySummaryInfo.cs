/*
 * Carries one team's productivity summary: actual, target and total allocated task time, each as
 * hours, minutes and a formatted string, plus the count of completed activities and a team
 * category ID. Every field starts as null or zero.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable()]
    public class TeamProductivitySummaryInfo
    {
        public string TeamId = null;
        public string TeamName = null;
        public int ActualTasksHours = 0;
        public int ActualTasksMinutes = 0;
        public string ActualTasksFormatted = null;
        public int TargetTasksHours = 0;
        public int TargetTasksMinutes = 0;
        public string TargetTasksFormatted = null;
        public int TotalActivitiesCompleted = 0;
        public int TotalAllocatedTasksHours = 0;
        public int TotalAllocatedTasksMinutes = 0;
        public string TotalAllocatedTasksFormatted = null;
        public string TeamCategoryId = null;
    }
}
