namespace Ralbevel.Spp.PlatformManagerData
{
	using System;
	
	/// <summary>
	///		<B>For internal use only</B>
	/// </summary>
	[Serializable()]
	public class ExtendedWorkQueue
	{
		/// <summary>
		/// Earliest-generation queue result, with no first bounds and no count.
		/// </summary>
		public string[]				JobIds; //array containing all the jobids returned
		public int					LastPriority; //Lowest priority
		public ExtendedWorkQActivity[]	workqActivity; //array contaiing the activity information
		public DateTime				LastDueDate; //the latest due date
	}
}
