using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// Holds the history of activities
    /// </summary>
    [Serializable]
    public class ActivityHistory3 : IDataObject {
        #region Constants

        /// <summary>
        /// Twenty slots; slots 0 to 15 and 16 match ActivityHistory2, with DueDate, Overrun and
        /// FormXML added at 17 to 19.
        /// </summary>
        private const int nNO_FIELDS = 20;

        #endregion
        
        public string ProcessName;              // Name of the process
        public double Version;                  // Version of the process
        public string NodeName;                 // Name of the node
        public string ResName;                  // Name of  the resource
        public DateTime When;                   // Timings of the activity
        public Int16 Status;                    // Status of the activity
        public double Cost;                     // cost of the activity
        public Int32 TimeSpentInSeconds;        // Time spent on the activity
        public Int16 NodeId;                    // Node Id
        public Int16 NodeIdAfterDecision;       // what the decision led the flow to
        public string ServerName;               // Name of the engine
        public string ProcessId;                // Proces Id
        public Int32 WorkingTimeSpent;
        public string SubJobId;
        public string StartedSubJobId;
        public Int16 StartedEPC;
        public string JobID;                    // Job Id
        public DateTime DueDate;                // Due Date
        public Int16 Overrun;                   // Overrun Object count
        public string FormXML;

        /// <summary>
        /// Get the number of complex objects this represents
        /// </summary>
        public Int32 getNumberOfFields() {
            return nNO_FIELDS;
        }

        /// <summary>
        /// Get the fields of this object as a 
        /// regular array
        /// </summary>
        public Object[] getFieldDataAsArray() {
            Object[] fieldData = new Object[nNO_FIELDS];
            fieldData[0] = this.ProcessName;
            fieldData[1] = this.Version;
            fieldData[2] = this.NodeName;
            fieldData[3] = this.ResName;
            fieldData[4] = this.When;
            fieldData[5] = this.Status;
            fieldData[6] = this.Cost;
            fieldData[7] = this.TimeSpentInSeconds;
            fieldData[8] = this.NodeId;
            fieldData[9] = this.NodeIdAfterDecision;
            fieldData[10] = this.ServerName;
            fieldData[11] = this.ProcessId;
            fieldData[12] = this.WorkingTimeSpent;
            fieldData[13] = this.SubJobId;
            fieldData[14] = this.StartedSubJobId;
            fieldData[15] = this.StartedEPC;
            fieldData[16] = this.JobID;
            fieldData[17] = this.DueDate;
            fieldData[18] = this.Overrun;
            fieldData[19] = this.FormXML;
            
            return fieldData;
        }

        /// <summary>
        /// Set the fields of this object from an array
        /// </summary>
        public void setFieldDataFromArray(Object[] data) {
            // Slots 0 to 11 are read first and must always be present.
            this.ProcessName = (string)data[0];
            this.Version = (double)data[1];
            this.NodeName = (string)data[2];
            this.ResName = (string)data[3];
            this.When = (DateTime)data[4];
            this.Status = (Int16)data[5];
            this.Cost = (double)data[6];
            this.TimeSpentInSeconds = (Int32)data[7];
            this.NodeId = (Int16)data[8];
            this.NodeIdAfterDecision = (Int16)data[9];
            this.ServerName = (string)data[10];
            this.ProcessId = (string)data[11];
            // Slots 16 to 19 are read only when the array is long enough, as slots 12 to 15 are
            // guarded below.
            if (data.GetLength(0) >= 17) {
                this.JobID = (string)data[16];
            }
            // A null DueDate slot becomes the current local time, not DateTime.MinValue.
            if (data.GetLength(0) >= 18) {
                if (data[17] != null) {
                    this.DueDate = (DateTime)data[17];
                }
                else {
                    this.DueDate = DateTime.Now;
                }
            }
            // Overrun must arrive boxed as Int16.
            if (data.GetLength(0) >= 19) {
                this.Overrun = (Int16)data[18];
            }
            if (data.GetLength(0) >= 20) {
                this.FormXML = (string)data[19];
            }

            //check to see if the array has 13 fields this way this class will still work
            //with the old version of the engine
            if (data.GetLength(0) >= 13) {
                // Arrays from older engines may end before any of the slots guarded below.
                this.WorkingTimeSpent = (Int32)data[12];
            }            

            //check to see if the array has 14 fields this way this class will still work
            //with the old version of the engine
            if (data.GetLength(0) >= 14) {
                    this.SubJobId = (string)data[13];
            }
            
            
            //check to see if the array has 15 fields this way this class will still work
            //with the old version of the engine
            if (data.GetLength(0) >= 15) {
                this.StartedSubJobId = (string)data[14];
            }

            
            //check to see if the array has 16 fields this way this class will still work
            //with the old version of the engine
            if (data.GetLength(0) >= 16) {
                this.StartedEPC = (Int16)data[15];
            }
        }
    } // end class ActivityHistory3
} // end namespace Ralbevel.Spp.PlatformManagerData
