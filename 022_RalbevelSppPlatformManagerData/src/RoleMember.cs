/*
 * Converts a role member to and from a two-slot object array for IDataObject. Slot 0 holds the id
 * and slot 1 the name, both strings. RoleInfo builds its RoleMembers from nested data in this
 * layout.
 */
namespace Ralbevel.Spp.PlatformManagerData
{
	using System;

	/// <summary>
	/// Summary description for RoleMember.
	/// </summary>
	[Serializable]
	public class RoleMember : IDataObject
	{
		private const int nNO_FIELDS = 2;

		public string RoleMemberId;
		public String RoleMemberName;

		public RoleMember()
		{			
		}
		#region IDataObject Implementation
		public Int32 getNumberOfFields()
		{
			return nNO_FIELDS;
		}

		public Object[] getFieldDataAsArray()
		{
			Object[] data = {RoleMemberId,RoleMemberName};
			return data;
		}

		public void setFieldDataFromArray(Object[] data)
		{		
			RoleMemberId = (string) data[0];
			RoleMemberName= (string) data[1];
		}
		#endregion
	}
}
