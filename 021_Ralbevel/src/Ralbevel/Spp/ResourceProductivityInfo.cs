using System;

namespace Ralbevel.Spp
{
    #region ResourceProductivityInfo Entity
    /// <summary>
	/// Summary description for ResourceProductivityInfo.
	/// </summary>
	[Serializable()]
    public class ResourceProductivityInfo
	{
		#region Members...
        /// <summary>
        /// Hours and minutes are kept apart. For example, 90 minutes is 1 hour and 30 minutes. The
        /// Formatted strings are filled separately and are not derived here.
        /// </summary>
        public string ResourceId;
        public string ResourceName;
        //Actual Tasks Members
        public int ActualTasksHours;
        public int ActualTasksMinutes;
        public string ActualTasksFormatted;
        //Target Tasks Members
        public int TargetTasksHours;
        public int TargetTasksMinutes;
        public string TargetTasksFormatted;
        // Total Activities Completed
        public int TotalActivitiesCompleted;
	    #endregion
	}
    #endregion
}
