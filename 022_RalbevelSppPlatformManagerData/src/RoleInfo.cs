/*
 * Converts a role to and from a four-slot object array for IDataObject. The slots are type, name,
 * id and members; the members slot carries the nested RoleMember data.
 */
namespace Ralbevel.Spp.PlatformManagerData
{
	using System;

	/// <summary>
	/// Summary description for RoleInfo.
	/// </summary>
	[Serializable]
	public class RoleInfo : IDataObject
	{
		private const int nNO_FIELDS = 4;
		public Int16 RoleType;
		public String RoleName;
		public string RoleID;    
		public RoleMember[] RoleMembers;	
		public RoleInfo()
		{

		}
		#region IDataObject Implementation
		public Int32 getNumberOfFields()
		{
			return nNO_FIELDS;
		}

		public Object[] getFieldDataAsArray()
		{
			Object[] data = {RoleType,RoleName,RoleID,RoleMembers};
			return data;
		}

		public void setFieldDataFromArray(Object[] data)
		{		
			RoleType = (Int16)data[0];
			RoleName = (string)data[1];
			RoleID = (string)data[2];
			// Type.GetType with throwOnError true throws if this type name cannot be resolved. The
			// type is passed to DataObjectHelper.GetDataObjectsFromArray, which turns slot 3 into
			// objects. The result is cast to object[] and then to RoleMember[].
			Type objectType = Type.GetType("Ralbevel.Spp.PlatformManagerData.RoleMember",true);
			RoleMembers = (RoleMember[]) (Object[])DataObjectHelper.GetDataObjectsFromArray(data[3],objectType );
		}
		#endregion
	}
}
