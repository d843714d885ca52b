/*
 * Bundles an array of ExtendedWorkQActivity5 entries with job IDs, first and last priority, due
 * date and pending time, and an obtained-activity count, as serializable fields.
 */
namespace Ralbevel.Spp.PlatformManagerData
{
	using System;
	
	/// <summary>
	///		<B>For internal use only</B>
	/// </summary>
	[Serializable()]
	public class ExtendedWorkQueue6
	{
		public string[]				JobIds;
		public int					LastPriority;
		public int					FirstPriority;
		public ExtendedWorkQActivity5[]	workqActivity5;
		public DateTime				LastDueDate;
		public DateTime				FirstDueDate;
		public DateTime				LastPendingTime;
		public DateTime				FirstPendingTime;
		public int					NumActivitiesObtained;
	}
}
