/*
 * Holds a set of ExtendedWorkQActivity records with their job ids, the first and last priority and
 * due date, and the number of activities obtained.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for ExtendedWorkQueue2.
	/// </summary>
	[Serializable]
	public class ExtendedWorkQueue2
	{
		public String[] JobIds;
		public Int32 LastPriority;
		public Int32 FirstPriority;
		public ExtendedWorkQActivity[] workqActivity;
		public DateTime LastDueDate;
		public DateTime FirstDueDate;
		public Int32 NumActivitiesObtained;
		public ExtendedWorkQueue2()
		{
		}
	}
}
