using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for ProgressDetails.
	/// </summary>
	[Serializable]
	public class ProgressDetails
	{
		/// <summary>
		/// The constructor leaves the detail array null.
		/// </summary>
		public CNJActivityDetails[] cnjActivityDetails;
		public Int16 JobStatus;
		public String JobId;
		public ProgressDetails()
		{

		}
	}
}
