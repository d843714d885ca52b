/*
 * Bundles an array of ExtendedWorkQActivity3 entries with job IDs, first and last priority and due
 * date, and an obtained-activity count, as serializable fields.
 */
namespace Ralbevel.Spp.PlatformManagerData
{
	using System;
	
	/// <summary>
	///		<B>For internal use only</B>
	/// </summary>
	[Serializable()]
	public class ExtendedWorkQueue4
	{
		public string[]				JobIds;
		public int					LastPriority;
		public int					FirstPriority;
		public ExtendedWorkQActivity3[]	workqActivity3;
		public DateTime				LastDueDate;
		public DateTime				FirstDueDate;
		public int					NumActivitiesObtained;		
	}
}
