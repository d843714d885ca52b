using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Summary description for RaiseEventVars.
    /// </summary>
    [Serializable]
    public class RaiseEventVars : IDataObject
    {
        /// <summary>
        /// Must equal the number of entries that getFieldDataAsArray returns.
        /// </summary>
        const int m_nNO_FIELDS = 2;
        public string VarName;
        public System.Object Value;

        public RaiseEventVars()
        {
        }

        public RaiseEventVars(string Name, System.Object Value)
        {
            this.VarName = Name;
            this.Value = Value;
        }

        #region IDataObject Members

        public int getNumberOfFields()
        {
            return m_nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] arr = { VarName, Value };
            return arr;
        }

        /// <summary>
        /// Value is read back as the object stored in the array, since the field is typed object.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            VarName = (string)data[0];
            Value = data[1];
        }

        #endregion
    }
}
