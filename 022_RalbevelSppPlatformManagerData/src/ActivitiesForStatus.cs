using System;
using Ralbevel.Spp.PlatformManagerData;
using Ralbevel.Spp;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Activity information for a given status
    /// </summary>
	[Serializable]
    public class ActivitiesForStatus :IDataObject
    {
        /// <summary>
        /// Must equal the 20 entries that getFieldDataAsArray returns and setFieldDataFromArray
        /// reads.
        /// </summary>
        private const int nNO_FIELDS = 20;
        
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
        public System.Int16 Library;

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
            // The order here must match the indexes read in setFieldDataFromArray.
            object[] ret = { NodeName, Description, DueDate, Priority,
                                NodeId, EmbeddedProcessCount, JobId, ProcessId,
                                Version, Status, TimeTaken, TimeOffered, 
                                ResourcePerformingActivity, Skill, Security,OfferedResource,ExpectedDuration,
                            LiveActivityType,MonitoringDueDate, Library };

            return(ret);
        }// getFieldDataAsArray

        /// <summary>
        /// Sets field data using an array
        /// </summary>
        /// <param name="data">field data array</param>
        public void setFieldDataFromArray(object[] data)
        {
            // Each cast unboxes, so every entry must hold exactly the listed type; a null at a
            // value-type index throws.
            this.NodeName   = (string)data[0];
            this.Description = (string)data[1];
            this.DueDate    = (DateTime)data[2];
            this.Priority   = (System.Int16)data[3];
            this.NodeId     = (System.Int16)data[4];
            this.EmbeddedProcessCount = (System.Int16)data[5];
            this.JobId      = (string)data[6];
            this.ProcessId  = (string)data[7];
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
            // The array must hold at least 20 entries; any extra entries are ignored.
            this.Library = (System.Int16)data[19];
        }//setFieldDataFromArray
    }// ActivitiesForStatus
}
