using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Contains information on a particular single milestone event
    /// </summary>
    [Serializable]
    public class Milestone : IDataObject
    {
        #region Constants

        /// <summary>
        /// Eight slots; slot 7 may be null.
        /// </summary>
        private const short nNO_FIELDS = 8;

        #endregion

        public string OwnerID;
        public string Name;
        public DateTime LastUpdatedTime;
        public Int16 JobType;
        public string RootJobID;
        public string AssociatedCaseID;
        public DateTime TargetTime;
        /// <summary>
        /// Typed as Object so that a missing time can be held; after unpacking it is either a
        /// DateTime or an empty string, never null.
        /// </summary>
        public Object ActualTime;  // Object to allow NULL values

        #region Interface methods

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

            fieldData[0] = this.OwnerID;
            fieldData[1] = this.Name;
            fieldData[2] = this.LastUpdatedTime;
            fieldData[3] = this.JobType;
            fieldData[4] = this.RootJobID;
            fieldData[5] = this.AssociatedCaseID;
            fieldData[6] = this.TargetTime;
            // A null ActualTime packs as a null slot, but unpacking turns that slot into an empty
            // string, so a round trip does not restore null.
            fieldData[7] = this.ActualTime;
            return fieldData;
        }

        /// <summary>
        /// Set the fields of this object from an array
        /// </summary>
        public void setFieldDataFromArray(Object[] data) {
            this.OwnerID = (string)data[0];
            this.Name = (string)data[1];
            this.LastUpdatedTime = (DateTime)data[2];
            this.JobType = (Int16)data[3];
            this.RootJobID = (string)data[4];
            this.AssociatedCaseID = (string)data[5];
            this.TargetTime = (DateTime)data[6];
            // Every consumer of ActualTime must handle both a boxed DateTime and a string.
            if (data[7] is DateTime)
            {
                this.ActualTime = (DateTime)data[7];
            }
            else
            {
                this.ActualTime = "";
            }
        }
        #endregion // Interface methods
    }
}
