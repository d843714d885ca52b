/*
 * Bundles ExtendedActivity7 records and their job ids with workload totals and an activity count.
 * The constructor creates WorkLoad so a new instance starts with one.
 */
using System;
using Ralbevel.Spp.BusinessCalendarData;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for ExtendedActivities7.
	/// </summary>
	[Serializable]
	public class ExtendedActivities7
	{
		public String[] JobIds;
		public ExtendedActivity7[] WorkQActivities;
		public int WorkLoadTotalSeconds;
		public TimePeriod WorkLoad;
		public int ActivityCount;

		public ExtendedActivities7()
		{
			this.WorkLoad = new TimePeriod();
		}
	}
}
