using System;
using Ralbevel.Spp.PlatformManagerData;
using Ralbevel.Spp;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Embedded process of a node
    /// </summary>
    [Serializable]
    public class EmbeddedProcessList:IDataObject
    {

        /// <summary>
        /// Must equal the three entries in getFieldDataAsArray.
        /// </summary>
        private const int nNO_FIELDS = 3;
        /// <summary>
        /// Process id
        /// </summary>
        public string ProcessId;
        /// <summary>
        /// Version of the process
        /// </summary>
        public double Version;
        /// <summary>
        /// Embedded node id
        /// </summary>
        public System.Int16 NodeId;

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
            // Version is boxed as a double and NodeId as a short; setFieldDataFromArray unboxes
            // those exact types.
            object[] ret = { ProcessId, Version, NodeId };

            return(ret);
        }// getFieldDataAsArray

        /// <summary>
        /// Sets field data using an array
        /// </summary>
        /// <param name="data">field data array</param>
        public void setFieldDataFromArray(object[] data)
        {
            // Needs at least three entries; a null Version or NodeId throws during unboxing.
            this.ProcessId      = (string)data[0];
            this.Version        = (double)data[1];
            this.NodeId         = (System.Int16)data[2];
        }//setFieldDataFromArray
    }//EmbeddedProcessList
}
