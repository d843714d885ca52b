/*
 * Moves a logged-on user's details to and from a five-slot object array for IDataObject, in the
 * order UserId, ResourceName, ValidLastActiveDate, LastActiveDate, LogonProtocol.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for LoggedOnUserInfo.
	/// </summary>
	[Serializable]
	public class LoggedOnUserInfo : IDataObject
	{
		private const int		m_nNO_FIELDS = 5;
		public String			UserId;
		public String			ResourceName;
		public bool				ValidLastActiveDate; //property to handle the case when LastActiveDate is NULL
		public DateTime			LastActiveDate; //DateTime cannot accept NULL value.
		public Int16			LogonProtocol;

					
		#region Constructors
		public LoggedOnUserInfo()
		{						
		}						
		#endregion

		#region IDataObject Implementation
		public Int32 getNumberOfFields()
		{
			return m_nNO_FIELDS;
		}

		public Object[] getFieldDataAsArray()
		{			
			Object[] data = {UserId,ResourceName,ValidLastActiveDate,LastActiveDate,LogonProtocol};
			return data;
		}

		/// <summary>
		/// Slot 3 must hold a boxed DateTime even when slot 2 is false, because the unbox cast
		/// throws on null. Readers should test ValidLastActiveDate before using LastActiveDate.
		/// Slot 4 must be a boxed Int16.
		/// </summary>
		public void setFieldDataFromArray(Object[] data)
		{			
			UserId = (string) data[0];
			ResourceName = (string) data[1];
			ValidLastActiveDate = (bool) data[2];
			LastActiveDate = (DateTime) data[3];
			LogonProtocol= (Int16) data[4];
		}
        #endregion
	}
}
