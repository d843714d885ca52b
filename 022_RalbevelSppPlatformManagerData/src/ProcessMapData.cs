using System;
using Ralbevel.Spp.PlatformManagerData;
using Ralbevel.Spp;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Information on a process
    /// </summary>
    [Serializable]
    public class ProcessMapData : IDataObject
    {
        /// <summary>
        /// Must equal the three entries in getFieldDataAsArray.
        /// </summary>
        private const int nNO_FIELDS = 3;

        /// <summary>
        /// ProcessId of the process
        /// </summary>
        public string   ProcessId;
        /// <summary>
        /// ProcessName of the process
        /// </summary>
        public string   ProcessName;
        /// <summary>
        /// Version of the process
        /// </summary>
        public double   Version;

        /// <summary>
        /// Number of fields
        /// </summary>
        public int getNumberOfFields()
        {
            return (nNO_FIELDS);
        }

        /// <summary>
        /// Field data as array
        /// </summary>
        /// <returns>Field data as array</returns>
        public object[] getFieldDataAsArray()
        {
            // Version is boxed as a double; setFieldDataFromArray unboxes it as one.
            object[] ret = {ProcessId, ProcessName, Version};

            return(ret);
        }// getFieldDataAsArray

        /// <summary>
        /// Sets field data using an array
        /// </summary>
        /// <param name="data">field data array</param>
        public void setFieldDataFromArray(object[] data)
        {
            // Needs at least three entries; a null or non-double Version throws.
            this.ProcessId = (string)data[0];
            this.ProcessName = (string)data[1];
            this.Version  = (double)data[2];
        }//setFieldDataFromArray
    }// ProcessMapData
}
