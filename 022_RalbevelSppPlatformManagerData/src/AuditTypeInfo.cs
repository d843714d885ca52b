/*
 * Converts an audit type between its typed fields and a two-slot object array for IDataObject.
 * Slot 0 is the Int32 AuditType and slot 1 the description string; the set method unboxes slot 0
 * exactly, so it must hold a boxed Int32 and not null or another numeric type.
 */
using System; 

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for AuditTypeInfo.
	/// </summary>
	[Serializable]
	public class AuditTypeInfo : IDataObject
	{
		private const int m_nNO_FIELDS = 2;
		public Int32	AuditType;
		public String	AuditDescription;

					
		#region Constructors
		public AuditTypeInfo()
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
			Object[] data = {AuditType,AuditDescription};
			return data;
		}

		public void setFieldDataFromArray(Object[] data)
		{
			AuditType = (Int32) data[0];
			AuditDescription = (string) data[1];			
		}
		#endregion
	}
}
