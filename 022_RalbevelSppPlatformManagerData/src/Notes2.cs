using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// Contains notes about the jobs.
    /// </summary>
    [Serializable]
    public class Notes2 : IDataObject {
        // Local constants
        private const short nNO_FIELDS = 6;
        
        /// <summary>
        /// Six slots: creator, creationDate, note, resourceId, noteTypeID, noteTypeDescription.
        /// </summary>
        public string creator;
        public DateTime creationDate;
        public string note;
        public string resourceId;
        public string noteTypeID;
        public string noteTypeDescription;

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

            fieldData[0] = this.creator;
            fieldData[1] = this.creationDate;
            fieldData[2] = this.note;
            fieldData[3] = this.resourceId;
            fieldData[4] = this.noteTypeID;
            fieldData[5] = this.noteTypeDescription;

            return fieldData;
        }

        /// <summary>
        /// Set the fields of this object from an array
        /// </summary>
        public void setFieldDataFromArray(Object[] data) {
            this.creator = (string)data[0];
            // creationDate is unboxed directly, so a null slot throws. Unlike the DueDate handling
            // in ActivityHistory3, there is no fallback.
            this.creationDate = (DateTime)data[1];
            this.note = (string)data[2];
            this.resourceId = (string)data[3];
            this.noteTypeID = (string)data[4];
            this.noteTypeDescription = (string)data[5];
        }
    } // end class Notes2
} // end namespace Ralbevel.Spp.PlatformManagerData
