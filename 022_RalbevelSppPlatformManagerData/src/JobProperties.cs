using System;
namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// This class is used to hold information on a given specific job.
	/// </summary>
	[Serializable]
	public class JobProperties
	{	
		/*
		*This (database) ID is used to associate one process with another
		* within the database i.e a ProcessId is used as a foreign key to refer to a 
		* specific process within a foreign table
		*/
		public String PrimProcessId;
		public String PrimProcessName;
		public Double Version;		///< This is the version of the primary process the job belongs to
		public string CreatorId;	///< This is the ResourceId of the creator of the job
		public String CreatorName;	///< This is the Name of the creator of the job
		public DateTime CreateDate;	///< This is the date time at which the job was created
		public Int32 TimeSpentInSecs;	///< This is the total amount of time that has been spent on the job 
		public DateTime FinishDate;	///< This is the date time at which the job was marked as Finished
		public Double Cost;			///< This is the current cost that has been incurred by the job
		public Int16 JobStatus;		///< This is the current status of the job
		public Int32 ExpectedDuration;	///< This is the value for the current expected duration of the job.
		public double ExpectedCost;
		public Variable[] vars;		///< This is an array to hold the current variables associated with the job		
		public ActivityHistory[] history; ///< This is an array to hold the current history of the job's activities							
		public Notes[] notes;			 ///< This is an array to hold any notes attached to the job
		/// <summary>
		/// This is in seconds, like TimeSpentInSecs, and is kept as a separate figure.
		/// </summary>
		public int WorkingTimeSpentInSecs;

		public JobProperties()
		{
						
		}
	}
}
