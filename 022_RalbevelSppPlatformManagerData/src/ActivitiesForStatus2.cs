using System;
using Ralbevel.Spp.PlatformManagerData;
using Ralbevel.Spp;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// ActivitiesForStatus2 Summary. This will have security as well
    /// </summary>
	[Serializable]
    public class ActivitiesForStatus2 :IDataObject
    {
        /// <summary>
        /// Must equal the 21 entries that getFieldDataAsArray returns and setFieldDataFromArray
        /// reads.
        /// </summary>
        private const int nNO_FIELDS = 21;
        
        /// <summary>
        /// Name of the node
        /// </summary>
        public string NodeName;
        /// <summary>
        /// Description of the node
        /// </summary>
        public string Description;
        /// <summary>
        /// Due date to perform the activity
        /// </summary>
        public DateTime DueDate;
        /// <summary>
        /// Priority of the node
        /// </summary>
        public System.Int16 Priority;
        /// <summary>
        /// Node id
        /// </summary>
        public System.Int16 NodeId;
        /// <summary>
        /// No of processes associated with activity
        /// </summary>
        public System.Int16 EmbeddedProcessCount;
        /// <summary>
        /// Job id of the node
        /// </summary>
        public string JobId;
        /// <summary>
        /// Process id of the node
        /// </summary>
        public string ProcessId;
        /// <summary>
        /// Business process for the activity
        /// </summary>
        public double Version;
        /// <summary>
        /// Status of the node
        /// </summary>
        public System.Int16 Status;
        /// <summary>
        /// Time the activity was taken by the user
        /// </summary>
        public DateTime TimeTaken;
        /// <summary>
        /// Time the activity was offered for the user
        /// </summary>
        public DateTime TimeOffered;
        /// <summary>
        /// Resource Performing the activity
        /// </summary>
        public string ResourcePerformingActivity;
        /// <summary>
        /// Skill required to perform the activity
        /// </summary>
        public System.Int16 Skill;
        /// <summary>
        /// Security required to perform the activity
        /// </summary>
        public System.Int16 Security;
		/// <summary>
		/// Offered resource (required for pending activities)
		/// </summary>
		public string OfferedResource;
		/// <summary>
		/// Expected Duration in minutes
		/// </summary>
		public int ExpectedDuration;
		/// <summary>
		/// LiveActivityType
		/// </summary>
		public int LiveActivityType;
        /// <summary>
        /// Monitoring Due Date
        /// </summary>
        public DateTime MonitoringDueDate;
        /// <summary>
        /// Index 19 in the array layout, between MonitoringDueDate and AssociatedFile.
        /// </summary>
        public System.Int16 Library;
		/// <summary>
		/// Associated File
		/// </summary>
		public string AssociatedFile;

        /// <summary>
        /// Number of fields
        /// </summary>
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        /// <summary>
        /// Field data as array
        /// </summary>
        /// <returns>Field data as array</returns>
        public object[] getFieldDataAsArray()
        {
            // Same layout as ActivitiesForStatus for indexes 0 to 19, with AssociatedFile added at
            // index 20; keep this order in step with setFieldDataFromArray.
            object[] ret = { NodeName, Description, DueDate, Priority,
                                NodeId, EmbeddedProcessCount, JobId, ProcessId,
                                Version, Status, TimeTaken, TimeOffered, 
                                ResourcePerformingActivity, Skill, Security,OfferedResource,ExpectedDuration,
                            LiveActivityType,MonitoringDueDate, Library,AssociatedFile};

            return(ret);
        }// getFieldDataAsArray

        /// <summary>
        /// Sets field data using an array
        /// </summary>
        /// <param name="data">field data array</param>
        public void setFieldDataFromArray(object[] data)
        {
            // Each cast unboxes, so every entry must hold exactly the listed type; for example an
            // int boxed at a short index throws InvalidCastException.
            this.NodeName   = (string)data[0];
            this.Description = (string)data[1];
            // A null entry at a DateTime, short, int or double index throws NullReferenceException
            // during unboxing; null is accepted only at the string indexes.
            this.DueDate    = (DateTime)data[2];
            this.Priority   = (System.Int16)data[3];
            this.NodeId     = (System.Int16)data[4];
            this.EmbeddedProcessCount = (System.Int16)data[5];
            this.JobId      = (string)data[6];
            this.ProcessId  = (string)data[7];
            // Version arrives as a double at index 8; a boxed float or decimal throws.
            this.Version    = (double)data[8];
            this.Status     = (System.Int16)data[9];
            this.TimeTaken  = (DateTime)data[10];
            this.TimeOffered = (DateTime)data[11];
            this.ResourcePerformingActivity = (string)data[12];
            this.Skill      = (System.Int16)data[13];
            this.Security   = (System.Int16)data[14];
			this.OfferedResource = (string)data[15];
			this.ExpectedDuration = (int)data[16];
			this.LiveActivityType = (int)data[17];
            this.MonitoringDueDate = (DateTime)data[18];
            this.Library = (System.Int16)data[19];
			// Needs at least 21 entries; a 20-entry ActivitiesForStatus array throws at this
			// index.
			this.AssociatedFile = (string)data[20];
        }//setFieldDataFromArray
    }// ActivitiesForStatus2
}
