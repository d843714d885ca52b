/*
 * Carries a looked-up variable value and whether it was found, converting both to and from a
 * two-element object array through IDataObject.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>

    /// Summary description for VariableValueInfo.

    /// </summary>

    [Serializable()]
    public class VariableValueInfo : IDataObject
    {
        const int nNO_FIELDS = 2;
        public object VariableValue;

        public bool IsFound;

        #region IDataObject Member Functions

        public int getNumberOfFields()
        {
            return (nNO_FIELDS);
        }

        public object[] getFieldDataAsArray()
        {
            object[] data = new object[nNO_FIELDS];

            data[0] = VariableValue;
            data[1] = IsFound;
            return (data);
        }

        public void setFieldDataFromArray(object[] data)
        {
            // A one-dimensional array must be object[] or the cast throws. A two-dimensional one
            // must be object[,] and is passed to DataObjectHelper.Convert2DArrayToJaggedArray. Any
            // non-array value is stored as given.
            if (data[0] as Array != null)
            {
                if (((Array)data[0]).Rank == 1)
                    VariableValue = (object[])data[0];
                else
                    VariableValue = DataObjectHelper.Convert2DArrayToJaggedArray((object[,])data[0]);
            }
            else
            {
                VariableValue = data[0];
            }
            // IsFound must be a boxed bool, and a null element makes the unboxing throw.
            IsFound = (bool)data[1];
        }
        #endregion
    }
}
