using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// General details of the job
    /// </summary>
	[Serializable]
    public class MinJobDetails
    {
		/// <summary>
		/// Job creation date
		/// </summary>
		public DateTime CreationDate;

		/// <summary>
		/// Business process name
		/// </summary>
		public string PrimProcName;

		/// <summary>
		/// Job status
		/// </summary>
		public System.Int16 Status;
		/// <summary>
		/// Version of the business process
		/// </summary>
		public double Version;
        /// <summary>
        /// Job id
        /// </summary>
		public string JobId;
		/// <summary>
		/// Creator of the process
		/// </summary>
		public string CreatorName;
		/// <summary>
		/// Server on which the process was executing
		/// </summary>
		public string ServerName;
	}
}
