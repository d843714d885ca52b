using System;
using Ralbevel.Spp.PlatformManagerData;
using Ralbevel.Spp;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Summary description for StateHistory.
    /// </summary>
    [Serializable]
    public class StateHistory : IDataObject
    {
        /// <summary>
        /// Must equal the three entries in getFieldDataAsArray.
        /// </summary>
        private const int nNO_FIELDS = 3;

        /// <summary>
        /// State name
        /// </summary>
        public string   sState;
        /// <summary>
        /// State of the resource perfoming this state
        /// </summary>
        public string sResourceName;
        /// <summary>
        /// Time of performing that state
        /// </summary>
        public DateTime sPerformedTime;

        /// <summary>
        /// Number of fields
        /// </summary>
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        /// <summary>
        /// Field data as array
        /// </summary>
        /// <returns>Field data as array</returns>
        public object[] getFieldDataAsArray()
        {
            // The order here must match the indexes read in setFieldDataFromArray.
            object[] ret = { sState, sResourceName, sPerformedTime };

            return(ret);
        }// getFieldDataAsArray

        /// <summary>
        /// Sets field data using an array
        /// </summary>
        /// <param name="data">field data array</param>
        public void setFieldDataFromArray(object[] data)
        {
            // sPerformedTime needs a boxed DateTime; null at index 2 throws.
            this.sState = (string)data[0];
            this.sResourceName = (string)data[1];
            this.sPerformedTime = (DateTime)data[2];
        }//setFieldDataFromArray
    }// StateHistory
}
