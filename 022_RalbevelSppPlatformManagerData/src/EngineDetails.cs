using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// Container class than represents an SPP engine
    /// </summary>
    [Serializable]
    public class EngineDetails : IDataObject {
        /// <summary>
        /// Seven slots; slots 2, 4 and 5 carry boxed Int16.
        /// </summary>
        private const short nNO_FIELDS = 7;

        public string ServerId;
        public string ServerName;
        public Int16 LocalServer;
        public string ServerLocation;
        public Int16 ServerStatus;
        /// <summary>
        /// TimeDiff is Int16, so values must fit within -32768 to 32767.
        /// </summary>
        public Int16 TimeDiff;
        public DateTime DownloadTime;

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
            fieldData[0] = this.ServerId;
            fieldData[1] = this.ServerName;
            fieldData[2] = this.LocalServer;
            fieldData[3] = this.ServerLocation;
            fieldData[4] = this.ServerStatus;
            fieldData[5] = this.TimeDiff;
            fieldData[6] = this.DownloadTime;
            return fieldData;
        }

        /// <summary>
        /// Set the fields of this object from an array
        /// </summary>
        public void setFieldDataFromArray(Object[] data) {
            // DownloadTime is unboxed directly, so a null slot throws. Every slot must be present
            // and exactly typed.
            this.ServerId = (string)data[0];
            this.ServerName = (string)data[1];
            this.LocalServer = (Int16)data[2];
            this.ServerLocation = (string)data[3];
            this.ServerStatus = (Int16)data[4];
            this.TimeDiff = (Int16)data[5];
            this.DownloadTime = (DateTime)data[6];
        }

        #endregion // Interface methods
    } // end EngineDetails class
} // end namespace Ralbevel.Spp.PlatformManagerData
