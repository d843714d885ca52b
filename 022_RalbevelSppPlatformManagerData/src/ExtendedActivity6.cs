/*
 * Fills an activity record from one row holding 21 fixed values followed by any number of extended
 * string columns. It also splits a duration given in seconds into day, hour, minute and second
 * parts plus truncated totals. setFieldDataFromArray is the only member that fills the fields;
 * getFieldDataAsArray returns null.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	[ Serializable ]
	public class ExtendedActivity6 : IDataObject
	{
		/// <summary>
		/// Count of fixed columns, indices 0 to 20; any column at index 21 or above becomes an
		/// extended field.
		/// </summary>
		private const int nNO_FIELDS	= 21;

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
		public string ResourceId ;
		public short Status;
		/// <summary>
		/// Stays null on a new object when the row has no columns past the fixed ones.
		/// </summary>
		public string[] ExtendedField;
		public short JobRAGStatus;
		public string JobStatusImage;
		public string JobState;
		public string ResourceProcessSkillLevel;

		public int TotalExpectedDurationInMins;
		public int TotalExpectedDurationInSecs;

		public int ExpectedDurationDays;
		public int ExpectedDurationHours;
		public int ExpectedDurationMins;
		public int ExpectedDurationSecs;

		public short ActivityRAGStatus;
		public string ActivityRAGImage;

		public ExtendedActivity6()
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
			// Each element is unboxed, so it must be boxed as exactly the field's type: a boxed
			// int in a short slot throws InvalidCastException, and so does null in a value-type
			// slot.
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
			ResourceId = (string)data[12];
			JobRAGStatus = (short)data[13];
			JobStatusImage = (string)data[14];
			JobState = (string)data[15];
			Status = (short)data[16];
			ResourceProcessSkillLevel = (string)data[17];

			// Expected Duration
			int iSeconds = (int) data[18];
			// Example: 90061 seconds gives 1 day, 1 hour, 1 minute and 1 second,
			// TotalExpectedDurationInMins 1501 (the cast truncates 1501.02) and
			// TotalExpectedDurationInSecs 90061.
			TimeSpan ts = new TimeSpan( 0, 0, iSeconds );
			ExpectedDurationDays = ts.Days;
			ExpectedDurationHours = ts.Hours;
			ExpectedDurationMins = ts.Minutes;
			ExpectedDurationSecs = ts.Seconds;
			TotalExpectedDurationInMins = (int) ts.TotalMinutes;
			TotalExpectedDurationInSecs = (int) ts.TotalSeconds;

			ActivityRAGStatus = (short)data[19];
			ActivityRAGImage = (string)data[20];

			int iDataLength	= data.GetLength(0);

			// Check if we have any Extended Fields
			if( iDataLength > nNO_FIELDS )
			{
				// Initialise Starting point for the Extended Field Data
				int iNumberFields = nNO_FIELDS;

				// Create the array of Extended Field Data
				int iNumberOfExtendedFields = iDataLength - iNumberFields;
				// With 24 columns, three extended fields are copied in order from indices 21, 22
				// and 23.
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
