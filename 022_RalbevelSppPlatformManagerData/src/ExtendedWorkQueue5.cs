/*
 * Bundles an array of ExtendedWorkQActivity4 entries with job IDs, first and last priority, due
 * date and pending time, and an obtained-activity count, as serializable fields.
 */
namespace Ralbevel.Spp.PlatformManagerData
{
	using System;
	
	/// <summary>
	///		<B>For internal use only</B>
	/// </summary>
	[Serializable()]
	public class ExtendedWorkQueue5
	{
		public string[]				JobIds;
		public int					LastPriority;
		public int					FirstPriority;
		public ExtendedWorkQActivity4[]	workqActivity4;
		public DateTime				LastDueDate;
		public DateTime				FirstDueDate;
		public DateTime				LastPendingTime;
		public DateTime				FirstPendingTime;
		public int					NumActivitiesObtained;		
	}
}
