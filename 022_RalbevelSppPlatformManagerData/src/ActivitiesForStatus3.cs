/*
 * Holds one work-queue activity as 22 public fields and converts it to and from a positional
 * object array. getFieldDataAsArray writes each field into a fixed slot, setFieldDataFromArray
 * reads the same slots back with exact-type casts, and getNumberOfFields reports the slot count
 * that both methods use. The nested ResourceInfo array is the one slot that is not cast directly;
 * it is rebuilt through DataObjectHelper.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// This class enables you to retrieve information regarding 
    /// WorkQueue activities from SPP.
    /// </summary>
    [Serializable]
    public class ActivitiesForStatus3 : IDataObject {
        #region Constants

        /// <summary>
        /// Sizes the packed array and is what getNumberOfFields reports. It must equal the highest
        /// slot index plus one (0 to 21 here), so adding a field means raising it and adding the
        /// slot in both array methods.
        /// </summary>
        private const int nNO_FIELDS = 22;

        #endregion
        
        public string NodeName;
        public string Description;
        public DateTime DueDate;
        public Int16 Priority;
        public Int16 NodeId;
        public Int16 EmbeddedProcessCount;
        public string JobId;
        public string ProcessId;
        public double Version;
        public Int16 Status;
        public DateTime TimeTaken;
        public DateTime TimeOffered;
        public string ResourcePerformingActivity;
        public Int16 Skill;
        public Int16 Security;
        public string OfferedResource;
        public Int32 ExpectedDuration;
        public Int32 LiveActivityType;
        public DateTime MonitoringDueDate;
        public Int16 Library;
        public string AssociatedFile;
        public ResourceDetail[] ResourceInfo;
        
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
            fieldData[0] = this.NodeName;
            fieldData[1] = this.Description;
            fieldData[2] = this.DueDate;
            fieldData[3] = this.Priority;
            fieldData[4] = this.NodeId;
            fieldData[5] = this.EmbeddedProcessCount;
            fieldData[6] = this.JobId;
            fieldData[7] = this.ProcessId;
            fieldData[8] = this.Version;
            fieldData[9] = this.Status;
            fieldData[10] = this.TimeTaken;
            fieldData[11] = this.TimeOffered;
            fieldData[12] = this.ResourcePerformingActivity;
            fieldData[13] = this.Skill;
            fieldData[14] = this.Security;
            fieldData[15] = this.OfferedResource;
            fieldData[16] = this.ExpectedDuration;
            fieldData[17] = this.LiveActivityType;
            fieldData[18] = this.MonitoringDueDate;
            fieldData[19] = this.Library;
            fieldData[20] = this.AssociatedFile;
            fieldData[21] = this.ResourceInfo;
            
            return fieldData;
        }

        /// <summary>
        /// Set the fields of this object from an array
        /// </summary>
        public void setFieldDataFromArray(Object[] data) {
            // Slots are read without a length check, so an array shorter than 22 throws
            // IndexOutOfRangeException. The casts are unboxing conversions. A string slot may be
            // null, but a DateTime, Int16, Int32 or double slot that holds null or a differently
            // boxed number throws; for example, a boxed Int32 in slot 3 fails the Int16 cast.
            this.NodeName = (string)data[0];
            this.Description = (string)data[1];
            this.DueDate = (DateTime)data[2];
            this.Priority = (Int16)data[3];
            this.NodeId = (Int16)data[4];
            this.EmbeddedProcessCount = (Int16)data[5];
            this.JobId = (string)data[6];
            this.ProcessId = (string)data[7];
            this.Version = (double)data[8];
            this.Status = (Int16)data[9];
            this.TimeTaken = (DateTime)data[10];
            this.TimeOffered = (DateTime)data[11];
            this.ResourcePerformingActivity = (string)data[12];
            this.Skill = (Int16)data[13];
            this.Security = (Int16)data[14];
            this.OfferedResource = (string)data[15];
            this.ExpectedDuration = (Int32)data[16];
            this.LiveActivityType = (Int32)data[17];
            this.MonitoringDueDate = (DateTime)data[18];
            this.Library = (Int16)data[19];
            this.AssociatedFile = (string)data[20];
            // The type is found by its name string with throwOnError set, so renaming or moving
            // ResourceDetail breaks this only at run time, with a TypeLoadException, not at
            // compile time.
            Type pType = Type.GetType("Ralbevel.Spp.PlatformManagerData.ResourceDetail", true);
            this.ResourceInfo = (ResourceDetail[])DataObjectHelper.GetDataObjectsFromArray(data[21], pType);
        }
    } // end class ActivitiesForStatus3
} // end namespace Ralbevel.Spp.PlatformManagerData
