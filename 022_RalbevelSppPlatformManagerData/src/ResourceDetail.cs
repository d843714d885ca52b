using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// This class contains information regarding a particular 
    /// resource
    /// </summary>
    [Serializable]
    public class ResourceDetail : IDataObject {
        #region Constants
        /// <summary>
        /// Two slots: the ID at 0 and the name at 1.
        /// </summary>
        private const short nNO_FIELDS = 2;
        #endregion

        public string ResourceID;
        public string ResourceName;

        #region Interface Methods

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
            fieldData[0] = this.ResourceID;
            fieldData[1] = this.ResourceName;
            return fieldData;
        }

        /// <summary>
        /// Set the fields of this object from an array
        /// </summary>
        /// <param name="data"></param>
        public void setFieldDataFromArray(Object[] data) {
            // The string casts accept null slots, so either field may end up null.
            this.ResourceID = (string)data[0];
            this.ResourceName = (string)data[1];
        }

        #endregion // Interface methods
    } // end ResourceDetail class
} // end namespace Ralbevel.Spp.PlatformManagerData
