using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// Holds specific transactional parameters.
    /// </summary>
    [Serializable]
    public class TransactionalInfo : IDataObject {
        /// <summary>
        /// Three slots: ProgId, MethodNo, NoOfParams, in that order.
        /// </summary>
        private const short nNO_FIELDS = 3;

        public string ProgId;
        public Int16 MethodNo;
        public Int16 NoOfParams;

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

            fieldData[0] = this.ProgId;
            fieldData[1] = this.MethodNo;
            fieldData[2] = this.NoOfParams;

            return fieldData;
        }

        /// <summary>
        /// Set the fields of this object from an array
        /// </summary>
        public void setFieldDataFromArray(Object[] data) {
            this.ProgId = (string)data[0];
            // MethodNo and NoOfParams must arrive boxed as Int16; a boxed int throws on unboxing.
            this.MethodNo = (short)data[1];
            this.NoOfParams = (short)data[2];
        }
    } // end class TransactionalInfo
} // end namespace Ralbevel.Spp.PlatformManagerData
