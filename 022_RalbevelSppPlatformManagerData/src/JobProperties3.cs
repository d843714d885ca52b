using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Job properties
	/// </summary>
	[Serializable]
	public class JobProperties3
	{
		/// <summary>
		/// Process id of the business process
		/// </summary>
		public string PrimProcessId;
		/// <summary>
		/// Process name of the business process.
		/// </summary>
		public string PrimProcessName;
		
		/// <summary>
		/// Version of the business process
		/// </summary>
		public double Version;
		/// <summary>
		/// Id of the creator
		/// </summary>
		public string CreatorId;
		/// <summary>
		/// Job of the creator
		/// </summary>
		public string CreatorName;
		/// <summary>
		/// Date of the job creation
		/// </summary>
		public DateTime CreateDate;
		/// <summary>
		/// Time the job has been spent so far in seconds
		/// </summary>
		public int      TimeSpentInSecs;
		/// <summary>
		/// Finish date of the job
		/// </summary>
		public DateTime FinishDate;
		/// <summary>
		/// Cost of the job
		/// </summary>
		public double   Cost;
		/// <summary>
		/// Status of the job
		/// </summary>
		public System.Int16 JobStatus;
		/// <summary>
        /// Expected duration of the job in minutes on input return on output
		/// </summary>
		public int ExpectedDuration;
		/// <summary>
        /// Expected cost of the job on input return on output
		/// </summary>
		public double ExpectedCost;
		/// <summary>
		/// Variables associated with the job
		/// </summary>
		public Variable [] vars;
		/// <summary>
		/// Activity history for the job
		/// </summary>
		public ActivityHistory [] history;

		/// <summary>
		/// Notes for the job.
		/// </summary>
		public Notes [] notes;

        /// <summary>
        /// TIme actually spent on the activities
        /// </summary>
		public int      WorkingTimeSpentInSecs;

		/// <summary>
		/// OwnerID is needed if Job Is on hold
		/// </summary>
		public string JobOwnerID;

		/// <summary>
		/// Hold Time is needed if job is on hold
		/// </summary>
		public string HoldTime;

		/// <summary>
		/// Activation Time is needed if job is on hold
		/// </summary>
		public string ActivationTime;

		/// <summary>
		/// Expected Due Date (client preffered due date)
		/// </summary>
		public DateTime ExpectedFinishDate;

		/// <summary>
		/// The job state
		/// </summary>
		public string JobState;

        /// <summary>
        /// The job percent completion
        /// </summary>
        public System.Int16 JobPercent;
	}
}
