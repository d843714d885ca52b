namespace Ralbevel.Spp.PlatformManagerData
{
	using System;

	/// <summary>
	/// Summary description for LogonDetails.
	/// </summary>
	[Serializable]
	public class LogonDetails
	{
		/// <summary>
		/// The constructor sets nothing, so Found is false and both ids are null until filled.
		/// </summary>
		public Boolean Found;
		public String ResourceId;
		public String SessionId;

		public LogonDetails()
		{

		}
	}
}
