using System;
using Ralbevel.Spp.PlatformManagerData;
using  Ralbevel.Spp;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Class to encapsulate the LoggedOnUser Info
    /// </summary>
    [Serializable]
    public class LoggedOnUserInfo3  : IDataObject
    {
		/// <summary>
		/// Six fields go through the array methods; LogonProtocolDescription is not counted and
		/// getFieldDataAsArray does not include it.
		/// </summary>
		private const int m_nNO_FIELDS = 6;

		/// <summary>
		/// User ID
		/// </summary>
        public string       UserId;
		/// <summary>
		/// ResourceName of the user
		/// </summary>
		public string       ResourceName;
		/// <summary>
		/// 1 if the lastactive date set 0 if not set
		/// </summary>
		public bool ValidLastActiveDate;
        /// <summary>
        /// Last active date and time for the user by its user id
        /// </summary>
		public DateTime     LastActiveDate;
		public short        LogonProtocol;
        public string       SessionId;
        public string       LogonProtocolDescription;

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
            // Order here must match the indexes read in setFieldDataFromArray.
            object[] ret = {UserId, ResourceName, ValidLastActiveDate,
                               LastActiveDate, LogonProtocol, SessionId };
            return (ret);
        }

        /// <summary>
        /// Implementation of IDataObject.setFieldDataFromArray.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            // Expects at least six entries; index 6 is read only when a seventh entry is present,
            // so the array that getFieldDataAsArray returns is accepted.
            this.UserId             = (string)data[0];
            this.ResourceName       = (string)data[1];
            this.ValidLastActiveDate= (bool)data[2];
            this.LastActiveDate     = (DateTime)data[3];
            // The box must hold exactly a short; a boxed int fails the unboxing cast.
            this.LogonProtocol      = (Int16)data[4];
            this.SessionId          = (string)data[5];
            if (data.Length > m_nNO_FIELDS)
                this.LogonProtocolDescription = (string)data[6];
        }
    }
}
