namespace Ralbevel.Spp.PlatformManagerData
{
	using System;
	/// <summary>
	/// Summary description for ExtendedActivities.
	/// </summary>
	[Serializable]
	public class ExtendedActivities
	{
		public String[] JobIds;
		/// <summary>
		/// Both arrays stay null until the caller fills them.
		/// </summary>
		public ExtendedActivity[] WorkQActivities;
		public ExtendedActivities()
		{

		}
		
	}

}
