using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// Contains data used by Spp_Runtime.
    /// </summary>
    [Serializable]
    public class ProcessWorkInfo : IDataObject {        
        // Local constants
        private const short m_nNO_FIELDS = 3;

        /// <summary>
        /// MachineId and PwStatus are Int16, so their slots must carry boxed shorts.
        /// </summary>
        public Int16 MachineId;
        public string MachineName;
        public Int16 PwStatus;

        /// <summary>
        /// Set the fields of this object from an array
        /// </summary>
        public void setFieldDataFromArray(Object[] data) {
            // Unpacking reads by fixed index and expects at least three slots; a shorter array
            // throws IndexOutOfRangeException.
            this.MachineId = (Int16)data[0];
            this.MachineName = (string)data[1];
            this.PwStatus = (Int16)data[2];
        }

        /// <summary>
        /// Get the list of fields in this complex data object
        /// </summary>
        public Int32 getNumberOfFields() {
            return m_nNO_FIELDS;
        }

        /// <summary>
        /// Get the fields of this object as a regular array
        /// </summary>
        public Object[] getFieldDataAsArray() {
            // Local varaibles
            Object[] retVal = new Object[m_nNO_FIELDS];

            retVal[0] = this.MachineId;
            retVal[1] = this.MachineName;
            retVal[2] = this.PwStatus;

            return retVal;
        }
    } // end class ProcessWorkInfo
} // end namespace Ralbevel.Spp.PlatformManagerData
