/*
 * Converts a milestone to and from a three-slot object array for IDataObject: name, target time
 * and actual time.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for Milestones.
	/// </summary>
	[Serializable]
	public class Milestones : IDataObject
	{
		private const int nNO_FIELDS = 3;
		public String Milestone;
		public DateTime TargetTime;
		public Object ActualTime;

		#region Constructors

		public Milestones()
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
			Object[] data = {this.Milestone,TargetTime,ActualTime};
			return data;
		}

		public void setFieldDataFromArray(Object[] data)
		{
			this.Milestone = (string) data[0];
			TargetTime = (System.DateTime) data[1];
			// ActualTime ends up either as a DateTime or as an empty string; null or any
			// non-DateTime value in slot 2 becomes "". Code reading ActualTime must test its type
			// before treating it as a date.
			if (data[2] is System.DateTime)
				ActualTime = (System.DateTime) data[2];
			else
				ActualTime = "";
		}
		#endregion
	}
}
