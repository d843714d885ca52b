using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// Holds data representing a CNJ object.
    /// </summary>
    [Serializable]
    public class CNJActivityDetails : IDataObject {
        // local constants
        private const short nNO_FIELDS = 13;

        #region Public members

        /// <summary>
        /// Thirteen slots in declaration order; the last is a boxed Boolean.
        /// </summary>
        public string NodeName;
        public string Description;
        public DateTime DueDate;
        public Int16 Priority;
        public Int16 NodeId;
        public Int16 EmbeddedProcessCount;
        public string ProcessId;
        public double Version;
        public string ProcessName;
        public string ResourceName;
        public string AssociatedFile;
        public string ResourceId;
        public bool MultipleResources;

        #endregion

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
            // Indices must stay in step with setFieldDataFromArray, since both use fixed
            // positions.
            Object[] fieldData = new Object[nNO_FIELDS];

            fieldData[0] = this.NodeName;
            fieldData[1] = this.Description;
            fieldData[2] = this.DueDate;
            fieldData[3] = this.Priority;
            fieldData[4] = this.NodeId;
            fieldData[5] = this.EmbeddedProcessCount;
            fieldData[6] = this.ProcessId;
            fieldData[7] = this.Version;
            fieldData[8] = this.ProcessName;
            fieldData[9] = this.ResourceName;
            fieldData[10] = this.AssociatedFile;
            fieldData[11] = this.ResourceId;
            fieldData[12] = this.MultipleResources;

            return fieldData;
        }

        /// <summary>
        /// Set the fields of this object from an array
        /// </summary>
        public void setFieldDataFromArray(Object[] data) {
            this.NodeName = (string)data[0];
            this.Description = (string)data[1];
            // DueDate is unboxed directly, so the slot must never be null.
            this.DueDate = (DateTime)data[2];
            this.Priority = (Int16)data[3];
            this.NodeId = (Int16)data[4];
            this.EmbeddedProcessCount = (Int16)data[5];
            this.ProcessId = (string)data[6];
            this.Version = (double)data[7];
            this.ProcessName = (string)data[8];
            this.ResourceName = (string)data[9];
            this.AssociatedFile = (string)data[10];
            this.ResourceId = (string)data[11];
            // The MultipleResources slot must hold a boxed bool.
            this.MultipleResources = (Boolean)data[12];
        }
    } // end class CNJActivityDetails
} // end namespace Ralbevel.Spp.PlatformManagerData
