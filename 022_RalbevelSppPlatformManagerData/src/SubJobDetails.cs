using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    #region SubJobDetails

    /// <summary>
    /// Details of a subjob
    /// </summary>
	[Serializable]
    public class SubJobDetails 
    {
		/// <summary>
		/// Job id of the job
		/// </summary>
		public string JobID;
		/// <summary>
		/// Subjob id of the job
		/// </summary>
		public string SubJobID;
		/// <summary>
		/// Subprocess id of the job
		/// </summary>
		public string SubProcessID;
		/// <summary>
		/// Subprocess version
		/// </summary>
		public double SubJobVersion;

		/// <summary>
		/// Variables for the subjob
		/// </summary>
		public Variable[] vars;
		/// <summary>
		/// Activity history for the subjob
		/// </summary>
		public ActivityHistory[] history;
    } //SubJobDetails
    #endregion // SubJobDetails
}
