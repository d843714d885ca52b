namespace Ralbevel.Spp.PlatformManagerData
{
	using System;


	/// <summary>
	///		<B>For internal use only</B>
	/// </summary>
	[Serializable()]
	public class CreateNewJobSyncDetails
	{
		/// <summary>
		/// Values reported for the newly created job with JobId.
		/// </summary>
		public VariableValueInfo[] variableValueInfo;
		public string JobId;
	}
}
