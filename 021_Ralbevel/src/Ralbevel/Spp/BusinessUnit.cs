/*
 * Wraps one business unit name and exposes it to IDataObject as a one-slot array.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class BusinessUnit : IDataObject
    {
        /// <summary>
        /// Must match the length of the array that getFieldDataAsArray returns.
        /// </summary>
        private const int NO_FIELDS = 1;
        public string businessUnitName;

        public BusinessUnit()
        {
        }

        public string BusinessUnitName
        {
            set
            {
                this.businessUnitName = value;
            }
            get
            {
                return this.businessUnitName;
            }
        }
 
        public object[] getFieldDataAsArray()
        {
            return new object[] { businessUnitName };
        }

        public int getNumberOfFields()
        {
            return NO_FIELDS;
        }

        /// <summary>
        /// Reads slot zero with as string, so a non-string element yields null, and an empty array
        /// throws IndexOutOfRangeException.
        /// </summary>
        public void setFieldDataFromArray(object[] memberData)
        {
            this.businessUnitName = memberData[0] as string;
        }
    }
}
