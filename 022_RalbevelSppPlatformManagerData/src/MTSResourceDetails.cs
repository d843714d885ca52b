/*
 * Converts a resource's details to and from a six-slot object array for IDataObject. The slots are
 * id, name, minimum and maximum skill level, security level, and a group flag, in that order.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for MTSResourceDetails.
	/// </summary>
	[Serializable]
	public class MTSResourceDetails: IDataObject
	{
		private const int nNO_FIELDS = 6;

		public String ResourceId;
		public String ResourceName;
		public Int16 SkillLevelMin;
		public Int16 SkillLevelMax;
		public Int16 SecurityLevel;
		public Boolean IsGroupResource;
		public MTSResourceDetails()
		{
			
		}
		#region IDataObject Members
		
		public int getNumberOfFields()
		{
			return nNO_FIELDS;
		}

		public object[] getFieldDataAsArray()
		{
			Object[] data = {ResourceId,ResourceName,SkillLevelMin,SkillLevelMax, SecurityLevel, IsGroupResource};
			return data;
		}

		/// <summary>
		/// The three level slots must hold boxed Int16 and slot 5 a boxed Boolean. Any other boxed
		/// type, or null, makes the unbox cast throw.
		/// </summary>
		public void setFieldDataFromArray(object[] data)
		{		
			ResourceId = (string) data[0];
			ResourceName= (string) data[1];
			SkillLevelMin = (Int16) data[2];
			SkillLevelMax = (Int16) data[3];
			SecurityLevel = (Int16) data[4];
			IsGroupResource = (Boolean) data[5];
		}
		#endregion
	}
}
