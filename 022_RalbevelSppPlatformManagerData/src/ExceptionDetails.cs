using System;
using Ralbevel.Spp;
using Ralbevel.Spp.PlatformManagerData;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Summary description for ExceptionDetails.
    /// </summary>
    [Serializable]
    public class ExceptionDetails : IDataObject
    {
        /// <summary>
        /// Must equal the 12 entries in getFieldDataAsArray.
        /// </summary>
        private const int m_nNO_FIELDS = 12;
        
        /// <summary>
        /// Job id of the job
        /// </summary>
        public string JobId;
        /// <summary>
        /// Job start time
        /// </summary>
        public DateTime StartTime;
        /// <summary>
        /// the job finish time
        /// </summary>
        public DateTime FinishTime;
        /// <summary>
        /// Status of the job
        /// </summary>
        public Int16 Status;
        /// <summary>
        /// Shows the exception code
        /// </summary>
        public Int16 ExceptionMap;
        /// <summary>
        /// The string fields below follow ExceptionMap in array indexes 5 to 11.
        /// </summary>
        public string ExceptionCode;
        public string OwnerProcessId;
        public string ProcessId;
        public string JobCreatorName;        
        public string ExceptionProcessName;        
        public string OwnerProcessName;        
        public string ServerName;

        /// <summary>
        /// Implementation of IDataObject.getNumberOfFields.
        /// </summary>
        public int getNumberOfFields()
        {
            return (m_nNO_FIELDS);
        }

        /// <summary>
        /// Implementation of IDataObject.getFieldDataAsArray
        /// </summary>
        /// <returns></returns>
        public object[] getFieldDataAsArray()
        {
            // The order here defines the array indexes 0 to 11 read back by setFieldDataFromArray.
            object[] ret = {JobId, StartTime, FinishTime, Status, ExceptionMap,
                               ExceptionCode, OwnerProcessId, ProcessId, JobCreatorName,
                               ExceptionProcessName, OwnerProcessName,
                               ServerName };

            return (ret);
        }

        /// <summary>
        /// Implementation of IDataObject.setFieldDataFromArray.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            // Each cast unboxes, so the dates need a DateTime and Status and ExceptionMap need a
            // short; a null at those indexes throws.
            this.JobId                      = (string)data[0];
            this.StartTime                  = (DateTime)data[1];
            this.FinishTime                 = (DateTime)data[2];
            // Status must be boxed as a short; for example a boxed int 3 throws
            // InvalidCastException.
            this.Status                     = (short)data[3];
            this.ExceptionMap               = (short)data[4];
            this.ExceptionCode              = (string)data[5];
            this.OwnerProcessId             = (string)data[6];
            this.ProcessId				    = (string)data[7];
            this.JobCreatorName			    = (string)data[8];
            this.ExceptionProcessName       = (string)data[9];
            this.OwnerProcessName           = (string)data[10];
            this.ServerName                 = (string)data[11];
        }

    }
}
