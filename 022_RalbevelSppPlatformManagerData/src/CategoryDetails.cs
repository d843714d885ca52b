/*
 * Converts a category record to and from a three-slot object array for IDataObject. The slots are
 * id, name and description, in that order, and all three are strings. A get followed by a set on
 * another instance copies all three values across.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for CategoryDetails.
	/// </summary>
	[Serializable]
	public class CategoryDetails : IDataObject
	{
		private const int nNO_FIELDS = 3;
		public String	sCategoryId;
		public String	sCategoryName;
		public String	sDescription;
		#region Constructors

		public CategoryDetails()
		{							
		}		
		#endregion
		#region IDataObject Implementation
		public Int32 getNumberOfFields()
		{

			return nNO_FIELDS;
		}

		public Object[] getFieldDataAsArray()
		{
			Object[] data = {sCategoryId,sCategoryName,sDescription};				
			return data;
		}

		public void setFieldDataFromArray(Object[] data)
		{
			sCategoryId = (string) data[0];
			sCategoryName = (string) data[1];
			sDescription = (string) data[2];
		}
		#endregion
	}
}
