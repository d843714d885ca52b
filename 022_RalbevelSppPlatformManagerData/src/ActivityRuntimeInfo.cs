using System;

namespace Ralbevel.Spp.PlatformManagerData
{
   /// <summary>
	/// This data represents an activity runtime data
	/// </summary>
	[Serializable]
    public class ActivityRuntimeInfo
    {
	   /// <summary>
		/// Process id of the business process
		/// </summary>
		public string JobId;
		/// <summary>
		/// The embedded process count. Should be zero, if only one process is there
		/// </summary>
		public System.Int16 EmbeddedProcessCount;

		/// <summary>
		/// Together with JobId and EmbeddedProcessCount, identifies the node within the job.
		/// </summary>
		public System.Int16 NodeId;
	} // ActivityRuntimeInfo
}
