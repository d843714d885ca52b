using System;
using Ralbevel.Spp.PlatformManagerData;
using  Ralbevel.Spp;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Class to encapsulate the LoggedOnUser Info
    /// </summary>
    [Serializable]
    public class LoggedOnUserInfo2  : IDataObject
    {
		/// <summary>
		/// Matches the six entries in getFieldDataAsArray.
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
		/// <summary>
		/// Array index 4; it must be boxed as a short to read back.
		/// </summary>
		public short        LogonProtocol;
        public string       SessionId;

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
            // The order here must match the indexes read in setFieldDataFromArray.
            object[] ret = {UserId, ResourceName, ValidLastActiveDate,
                               LastActiveDate, LogonProtocol, SessionId };
            return (ret);
        }

        /// <summary>
        /// Implementation of IDataObject.setFieldDataFromArray.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            // Needs at least six entries; index 2 must hold a bool and index 3 a DateTime, since
            // null throws there.
            this.UserId             = (string)data[0];
            this.ResourceName       = (string)data[1];
            this.ValidLastActiveDate= (bool)data[2];
            this.LastActiveDate     = (DateTime)data[3];
            this.LogonProtocol      = (Int16)data[4];
            this.SessionId          = (string)data[5];
        }

    }
}
