using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// Holds information about the variable history
    /// </summary>
    [Serializable]
    public class JobVarHistoryDetails : IDataObject {
        
        #region Constants

        private const short m_nNO_FIELDS = 6;

        #endregion
        
        /// <summary>
        /// Names mirror the column style of the underlying table; six slots in declaration order.
        /// </summary>
        public string VAR_ID;
        public Int16 VAR_TYPE;
        public DateTime SET_TIME;
        /// <summary>
        /// Milliseconds are carried separately from SET_TIME, so ordering changes within one second
        /// needs both fields.
        /// </summary>
        public Int16 SET_MILLI_SECOND;
        public string VAR_VALUE_BEFORE;
        public string VAR_VALUE_AFTER;

        #region Interface methods

        /// <summary>
        /// Get the number of complex objects this represents
        /// </summary>
        public Int32 getNumberOfFields() {
            return m_nNO_FIELDS;
        }

        /// <summary>
        /// Get the fields of this object as a 
        /// regular array
        /// </summary>
        public Object[] getFieldDataAsArray() {
            Object[] retVal = new Object[m_nNO_FIELDS];

            retVal[0] = this.VAR_ID;
            retVal[1] = this.VAR_TYPE;
            retVal[2] = this.SET_TIME;
            retVal[3] = this.SET_MILLI_SECOND;
            retVal[4] = this.VAR_VALUE_BEFORE;
            retVal[5] = this.VAR_VALUE_AFTER;

            return retVal;
        }

        /// <summary>
        /// Set the fields of this object from an array
        /// </summary>
        public void setFieldDataFromArray(Object[] data) {
            // VAR_TYPE and SET_MILLI_SECOND must arrive boxed as Int16.
            this.VAR_ID = (string)data[0];
            this.VAR_TYPE = (Int16)data[1];
            this.SET_TIME = (DateTime)data[2];
            this.SET_MILLI_SECOND = (Int16)data[3];
            this.VAR_VALUE_BEFORE = (string)data[4];
            this.VAR_VALUE_AFTER = (string)data[5];
        }

        #endregion
    }
}
