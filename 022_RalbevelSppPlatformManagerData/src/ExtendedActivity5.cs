/*
 * Fills an activity record from one object array through IDataObject. It adds to the job fields an
 * expected duration, given in seconds and split into days, hours, minutes and seconds, and an
 * activity RAG status with its image. Twenty fixed slots come first, and any trailing slots become
 * ExtendedField strings.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for ExtendedActivity5.
	/// </summary>
	[Serializable]
	public class ExtendedActivity5 : IDataObject
	{
		private const int nNO_FIELDS = 27;
		public String	NodeName;
		public String	Description;
		public DateTime DueDate;
		public Int16	Priority;
		public Int16	NodeId;
		public Int16	EmbeddedProcessCount;
		public String	JobId;
		public String	ProcessId;
		public Double	Version;
		public String	ProcessName;
		public String	ResourceName;
		public String	AssociatedFile;
		public String	ResourceId;
		public Int16	Status;
		public String[]	ExtendedField;
		public Int16	JobRAGStatus;
		public String JobStatusImage;
		public String JobState;
		public Int32 TotalExpectedDurationInMins;
		public Int32 TotalExpectedDurationInSecs;
		public Int32 ExpectedDurationDays;
		public Int32 ExpectedDurationHours;
		public Int32 ExpectedDurationMins;
		public Int32 ExpectedDurationSecs;
		public Int16 ActivityRAGStatus;
		public String ActivityRAGImage;
		#region Constructors

		public ExtendedActivity5()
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
			return null;
		}

		/// <summary>
		/// Slots 0 to 16 match ExtendedActivity3. Slot 17 is the expected duration in seconds and
		/// must be a boxed Int32. Slots 18 and 19 hold ActivityRAGStatus (Int16) and
		/// ActivityRAGImage. Casts are exact, so a wrong boxed type or a null value slot throws.
		/// </summary>
		public void setFieldDataFromArray(Object[] data)
		{
			NodeName = (string) data[0];
			Description= (string) data[1];
			DueDate = (System.DateTime) data[2];
			Priority= (Int16) data[3];
			NodeId= (Int16) data[4];
			EmbeddedProcessCount= (Int16) data[5];
			JobId= (string) data[6];
			ProcessId= (string) data[7];
			Version = (Double) data[8];
			ProcessName= (string) data[9];
			ResourceName= (string) data[10];
			AssociatedFile= (string) data[11];
			ResourceId= (string) data[12];
			JobRAGStatus= (Int16) data[13];
			JobStatusImage = (string) data[14];
			JobState = (string) data[15];
			Status = (Int16) data[16];
			Int32 nActivityExpectedDurationInSecs = (Int32) data[17];
			// For example, 3725 seconds splits into 0 days, 1 hour, 2 minutes and 5 seconds.
			// TotalMinutes is 62.08…, which the cast truncates to 62, and TotalSeconds returns
			// 3725. A negative input makes every part negative.
			TimeSpan expectedDurationTimeSpan = new TimeSpan(0,0,nActivityExpectedDurationInSecs);
			ExpectedDurationDays = expectedDurationTimeSpan.Days;
			ExpectedDurationHours = expectedDurationTimeSpan.Hours;
			ExpectedDurationMins = expectedDurationTimeSpan.Minutes;
			ExpectedDurationSecs = expectedDurationTimeSpan.Seconds;
			TotalExpectedDurationInMins = (Int32) expectedDurationTimeSpan.TotalMinutes;
			TotalExpectedDurationInSecs = (Int32) expectedDurationTimeSpan.TotalSeconds;
			ActivityRAGStatus = (Int16) data[18];
			ActivityRAGImage  = (String) data[19];
			Int32 nTotalNumFields = data.GetLength(0);

			// See if there are any Extended Fields
			if( nTotalNumFields > 20)
			{
				// Example: a 23-slot array gives 3 extended fields from data[20] to data[22]. With
				// 20 or fewer slots, ExtendedField keeps its previous value.
				Int32 nStartInd = 20;
				Int32 nNoExtFields = nTotalNumFields - nStartInd;
				ExtendedField = new String[nNoExtFields];
			
				for (Int32 nloop=0; nloop < nNoExtFields ; nloop++)
				{
					ExtendedField[nloop] = (string) data[nStartInd];
					nStartInd++;
				}
							
			}
		}
		#endregion
	}
}
