/*
 * Fills a work-queue activity record from one row of 20 fixed values at indices 0 to 19, followed
 * by any extended columns collected as strings. The fixed columns are read by position, so the
 * row's column order must match the assignments in setFieldDataFromArray, the only member that
 * fills the fields.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for ExtendedWorkQActivity.
	/// </summary>
	[ Serializable ]
	public class ExtendedWorkQActivity5 : IDataObject
	{
		private const int nNO_FIELDS	= 30;

        public string NodeName;
		public string Description;
		public DateTime DueDate;
		public short Priority;
		public short NodeId ;
		public short EmbeddedProcessCount ;
		public string JobId ;
		public string ProcessId ;
		public double Version; 
		public string ProcessName ;
		public string ResourceName ;
		public string AssociatedFile ;
		public string ResourceID ;
		/// <summary>
		/// Stays null on a new object when the row has 20 or fewer columns.
		/// </summary>
		public string[] ExtendedField;

		public short JobRAGStatus;
		public string JobRAGStatusImage;
		public string JobState;
		public short ActivityRAGStatus;
		public string ActivityRAGStatusImage;
		public short ActivityStatus;
		public DateTime PendingTime;
	
	

		public ExtendedWorkQActivity5()
		{
		}

		public int getNumberOfFields()
        {		
			return nNO_FIELDS;
		}

		public object[] getFieldDataAsArray()
        {
			return null;
		}

		// The presence of the FILTER data member may add more columns than _NOFIELDS.
		public void setFieldDataFromArray(object[] data)
        {
            // Each element is unboxed, so it must be boxed as exactly the field's type; a boxed
            // int in a short slot, or null in a short or DateTime slot, throws.
            NodeName = (String)data[0];
			Description = (string)data[1];
			DueDate = (DateTime)data[2];
			Priority = (short)data[3];
			NodeId = (short)data[4];
			EmbeddedProcessCount = (short)data[5];
			JobId = (string)data[6];
			ProcessId = (string)data[7];
			Version = (double)data[8];
			ProcessName = (string)data[9];
			ResourceName = (string)data[10];
			AssociatedFile = (string)data[11];
			ResourceID = (string)data[12];
			
			JobRAGStatus = (short)data[13];
			JobRAGStatusImage = (string)data[14];
			JobState = (string)data[15];
			ActivityStatus = (short)data[16];
			ActivityRAGStatus = (short)data[17];
			ActivityRAGStatusImage = (string)data[18];			
			PendingTime = (DateTime)data[19];			
		
			int iDataLength	= data.GetLength(0);

			// Check if we have any extended fields.
			if( iDataLength > 20 )
			{
				// Initialise the starting point for the extended data
				int iNumberFields = 20;

				// Create the array of extended field data
				int iNumberOfExtendedFields = iDataLength - iNumberFields;
				ExtendedField = new string[iNumberOfExtendedFields];

				// Populate array
				for( int iCount = 0; iCount < iNumberOfExtendedFields; iCount++ )
				{
					ExtendedField[iCount] = (string) data[iNumberFields];
					iNumberFields++;
				}
			}
		}
	}
}
