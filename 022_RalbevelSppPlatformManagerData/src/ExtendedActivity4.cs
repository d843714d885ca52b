/*
 * Fills an activity record from one object array through IDataObject. Alongside the usual job,
 * process and resource fields, it adds a skill level string and an expected duration, which
 * arrives as whole seconds and is split into days, hours, minutes and seconds plus totals.
 * Nineteen fixed slots come first, and any trailing slots become ExtendedField strings.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for ExtendedActivity4.
	/// </summary>
	[Serializable]
	public class ExtendedActivity4 : IDataObject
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
		public String ResourceProcessSkillLevel;
		public Int32 TotalExpectedDurationInMins;
		public Int32 TotalExpectedDurationInSecs;
		public Int32 ExpectedDurationDays;
		public Int32 ExpectedDurationHours;
		public Int32 ExpectedDurationMins;
		public Int32 ExpectedDurationSecs;
		#region Constructors

		public ExtendedActivity4()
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
		/// Slots 0 to 16 follow the same layout as ExtendedActivity3. Slot 17 is the skill level
		/// and slot 18 the expected duration in seconds. Every cast is exact, so slot 18 must be a
		/// boxed Int32.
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
			ResourceProcessSkillLevel = (String) data[17];
			Int32 nActivityExpectedDurationInSecs = (Int32) data[18];
			// Building a TimeSpan from whole seconds gives each part directly. For example, 90061
			// seconds gives 1 day, 1 hour, 1 minute and 1 second; TotalMinutes 1501.016… is
			// truncated to 1501, and TotalSeconds gives 90061 back. A negative count makes every
			// part negative.
			TimeSpan expectedDurationTimeSpan = new TimeSpan(0,0,nActivityExpectedDurationInSecs);
			ExpectedDurationDays = expectedDurationTimeSpan.Days;
			ExpectedDurationHours = expectedDurationTimeSpan.Hours;
			ExpectedDurationMins = expectedDurationTimeSpan.Minutes;
			ExpectedDurationSecs = expectedDurationTimeSpan.Seconds;
			TotalExpectedDurationInMins = (Int32) expectedDurationTimeSpan.TotalMinutes;
			TotalExpectedDurationInSecs = (Int32) expectedDurationTimeSpan.TotalSeconds;
			Int32 nTotalNumFields = data.GetLength(0);

			// See if there are any Extended Fields
			if( nTotalNumFields > 19)
			{
				// Example: a 21-slot array gives 2 extended fields, data[19] and data[20]. With 19
				// or fewer slots, ExtendedField keeps its previous value.
				Int32 nStartInd = 19;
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
