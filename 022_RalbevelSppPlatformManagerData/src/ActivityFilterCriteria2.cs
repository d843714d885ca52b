/*
 * Carries the options for an activity query, and its constructor assigns every field a starting
 * value, so each bool Use flag begins false.
 */
namespace Ralbevel.Spp.PlatformManagerData
{
	using System;


	/// <summary>
	///		<B>For Internal Use Only.</B>
	/// </summary>
	[Serializable()]
	public class ActivityFilterCriteria2
	{
		/// <summary>
		///		Constructor, initialises all properties to default.
		/// </summary>
		public ActivityFilterCriteria2()
		{
			// The largest int is the default count, so no smaller cap applies until a caller sets
			// one.
			NumberOfActivities = int.MaxValue;
			UseStartDueDate = false;
			// DateTime.Now is read once at construction, so both date fields hold the local time
			// the object was built, not the time it is later used.
			StartDueDate =DateTime.Now;
			UseStartPendingTime = false;
			StartPendingTime = DateTime.Now;
			ActivityTypeFilter = 1;
			WrkQueueDefnName = "";
			FieldFilter = null;
			UsePriority = 0;
			PrioritiesToRetrieve = 0;
			ActivityName = "";
			UseJobRAGStatus           = false;
			JobRAGStatus          = 0;
			UseJobState = false;
			JobState="";
			UseActivityRAGStatus      = false;
			ActivityRAGStatus     = 0;
			UseActivityname       = false;
			UseProcessId = false;
			ProcessId = "";

		}

		public int NumberOfActivities;
		public bool UseStartDueDate;
		public DateTime StartDueDate;
		public bool UseStartPendingTime; //retrieve the activities started on or after this time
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
		public bool UseActivityname;		
		public bool UseProcessId;
		public string ProcessId;

	}
}
