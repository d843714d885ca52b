using System;
using Ralbevel.Spp;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Details of a delegation between two resources
    /// </summary>
    [Serializable]
    public class DelegationDetails : IDataObject
    {
        /// <summary>
        /// Must equal the 12 entries in getFieldDataAsArray.
        /// </summary>
        private const int nNO_FIELDS = 12;

        /// <summary>
        /// Id of the delegating resource
        /// </summary>
        public string DelegatorId;
        /// <summary>
        /// Name of the delegating resource
        /// </summary>
        public string DelegatorName;
        /// <summary>
        /// Id of the resource delegated to
        /// </summary>
        public string DelegateeId;
        /// <summary>
        /// Name of the resource delegated to
        /// </summary>
        public string DelegateeName;
        /// <summary>
        /// Id of the creator
        /// </summary>
        public string CreatorId;
        /// <summary>
        /// Name of the creator
        /// </summary>
        public string CreatorName;
        /// <summary>
        /// Creation date and time
        /// </summary>
        public DateTime CreationDateTime;
        /// <summary>
        /// Id of the last modifier
        /// </summary>
        public string LastModifiedById;
        /// <summary>
        /// Name of the last modifier
        /// </summary>
        public string LastModifiedByName;
        /// <summary>
        /// Last modified date and time
        /// </summary>
        public DateTime LastModifiedDateTime;
        /// <summary>
        /// Use the end date if true
        /// </summary>
        public bool UseEndDate;
        /// <summary>
        /// End date of the delegation
        /// </summary>
        public DateTime EndDate;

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
            // EndDate is always sent at index 11, even when UseEndDate is false.
            object[] ret = { DelegatorId, DelegatorName, DelegateeId, DelegateeName,
                                CreatorId, CreatorName, CreationDateTime,
                                LastModifiedById, LastModifiedByName, LastModifiedDateTime,
                                UseEndDate, EndDate };

            return(ret);
        }// getFieldDataAsArray

        /// <summary>
        /// Sets field data using an array
        /// </summary>
        /// <param name="data">field data array</param>
        public void setFieldDataFromArray(object[] data)
        {
            // Writes the entry count to the console on every call.
            Console.WriteLine(data.Length);
            this.DelegatorId          = (string)data[0];
            this.DelegatorName        = (string)data[1];
            this.DelegateeId          = (string)data[2];
            this.DelegateeName        = (string)data[3];
            this.CreatorId            = (string)data[4];
            this.CreatorName          = (string)data[5];
            this.CreationDateTime     = (DateTime)data[6];
            this.LastModifiedById     = (string)data[7];
            this.LastModifiedByName   = (string)data[8];
            this.LastModifiedDateTime = (DateTime)data[9];
            // Index 10 must be a boxed bool; null or an integer flag throws.
            this.UseEndDate           = (bool)data[10];
            // EndDate is read only when UseEndDate is true; otherwise it keeps its prior value and
            // index 11 may be absent or null.
            if (this.UseEndDate)
            {
                this.EndDate          = (DateTime)data[11];
            }
        }//setFieldDataFromArray
    }// DelegationDetails
}
