/*
 * Holds one extended meta field's name, type and position, and fills them through IDataObject from
 * a three-element object array.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>

    /// Summary description for ExtendedMetaFieldDetails.

    /// </summary>

    [Serializable()]
    public class ExtendedMetaFieldDetails : IDataObject
    {
        const int nNO_FIELDS = 3;

        public string FieldName;

        public short FieldType;

        public short FieldPosition;

        #region IDataObject Member Functions

        public int getNumberOfFields()
        {
            return (nNO_FIELDS);
        }

        public object[] getFieldDataAsArray()
        {
            return null;
        }

        public void setFieldDataFromArray(object[] data)
        {
            // The elements must come in the order name, type, position, with the last two boxed as
            // short. A boxed int there makes the unboxing cast throw InvalidCastException.
            FieldName = (string)data[0];
            FieldType = (short)data[1];
            FieldPosition = (short)data[2];
        }
        #endregion

    }
}
