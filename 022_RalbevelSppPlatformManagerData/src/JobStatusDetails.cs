/*
 * Converts a job status and its count to and from a two-slot object array for IDataObject. Slot 0
 * is the Int16 status and slot 1 the Int32 count. The unbox casts in setFieldDataFromArray throw
 * if either slot holds null or another numeric type.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for JobStatusDetails.
	/// </summary>
	
	public class JobStatusDetails : IDataObject
	{
		private const int nNO_FIELDS = 2;
		public Int16 Status;
		public Int32  Count;

		#region Constructors

		public JobStatusDetails()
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
			Object[] data = {Status,Count};
			return data;
		}

		public void setFieldDataFromArray(Object[] data)
		{
			Status = (Int16) data[0];
			Count = (Int32) data[1];
		}
		#endregion
	}
}
