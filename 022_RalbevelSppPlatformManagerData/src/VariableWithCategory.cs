/*
 * Carries a variable's name, short type code, value and category, and converts them to and from a
 * four-element object array through IDataObject in that order.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>

    /// Summary description for VariableWithCategory.

    /// </summary>

    [Serializable()]
    public class VariableWithCategory : IDataObject
    {
        const int nNO_FIELDS = 4;

        public string name;

        public short type;

        public object value;

        public string category;

        #region IDataObject Member Functions

        public int getNumberOfFields()
        {
            return (nNO_FIELDS);
        }

        public object[] getFieldDataAsArray()
        {
            object[] data = new object[nNO_FIELDS];

            data[0] = name;
            data[1] = type;
            data[2] = value;
            data[3] = category;

            return (data);
        }

        public void setFieldDataFromArray(object[] data)
        {
            name = (string)data[0];
            // The type must be boxed as short. A boxed int, for example from a plain literal 3,
            // makes this cast throw InvalidCastException.
            type = (short)data[1];
            // An array value is normalised in the same way VariableValueInfo does: object[] for
            // rank one, or a two-dimensional object[,] passed to
            // DataObjectHelper.Convert2DArrayToJaggedArray.
            if (data[2] as Array != null)
            {
                if (((Array)data[2]).Rank == 1)
                    value = (object[])data[2];
                else
                    value = DataObjectHelper.Convert2DArrayToJaggedArray((object[,])data[2]);
            }
            else
            {
                value = data[2];
            }
            category = (string)data[3];
        }
        #endregion
    }
}
