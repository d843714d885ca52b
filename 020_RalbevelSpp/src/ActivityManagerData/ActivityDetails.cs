using System;

namespace Ralbevel.Spp.ActivityManagerData
{
	/// <summary>
	/// Plain serializable holder filled by ActivityManager.GetActivityDetails from the engine's
	/// output values.
	/// </summary>
	[Serializable()]
	public class ActivityDetails
	{
		/// <summary>
		/// Represents the priority of a particular activity.
		/// </summary>
		public short Priority;
		
		
		/// <summary>
		/// Represents the due date of a particular activity.
		/// </summary>
		public DateTime DueDate;

		/// <summary>
		/// Represents the resource id of the taker of a particular activity.
		/// </summary>
		public string ResourceIdOfActivityTaker;

		/// <summary>
		/// Represents the start time of a particular activity.
		/// </summary>
		public string StartTime;

		/// <summary>
		/// Represents the library flag of a particular activity.
		/// </summary>
		public bool Library;
		
        /// <summary>
        /// Represents the activity status of a particular activity.
        /// </summary>
        public short Status;
        /// <summary>
        /// Represents the advanced workflow setting of a particular activity.
        /// </summary>
        public short AdvancedWorkflow;

        public ActivityDetails()
		{
		}
		
	} // end of the ActivityDetails class
}// end of the ActivityManagerData namespace
