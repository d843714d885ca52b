/*
 * Holds WorkqueueOverviewData workloads for each definition, with individual and combined totals,
 * each given as seconds, as a TimePeriod and as an activity count.
 */
using System;
using Ralbevel.Spp.BusinessCalendarData;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for WorkqueueOverview.
	/// </summary>
	[Serializable]
	public class WorkqueueOverview
	{
		public WorkqueueOverviewData[] WorkqueueDefinitionWorkLoads;
		public int IndividualWorkLoadTotalSeconds;
		public TimePeriod IndividualWorkLoad;
		public int IndividualActivityCount;
		public int CombinedWorkLoadTotalSeconds;
		public TimePeriod CombinedWorkLoad;
		public int CombinedActivityCount;

		public WorkqueueOverview()
		{
			this.CombinedWorkLoad = new TimePeriod();
			this.IndividualWorkLoad = new TimePeriod();

			// Starts with an empty array rather than null, so callers can read its Length or loop
			// over it on a new instance.
			this.WorkqueueDefinitionWorkLoads = new WorkqueueOverviewData[0];
		}
	}
}
