/*
 * Bundles an array of ExtendedWorkQActivity2 entries with job IDs, first and last priority and due
 * date, and an obtained-activity count, as serializable fields.
 */
namespace Ralbevel.Spp.PlatformManagerData
{
	using System;
	
	/// <summary>
	///		<B>For internal use only</B>
	/// </summary>
	[Serializable()]
	public class ExtendedWorkQueue3
	{
		public string[]				JobIds;
		public int					LastPriority;
		public int					FirstPriority;
		public ExtendedWorkQActivity2[]	workqActivity2;
		public DateTime				LastDueDate;
		public DateTime				FirstDueDate;
		public int					NumActivitiesObtained;		
	}
}
