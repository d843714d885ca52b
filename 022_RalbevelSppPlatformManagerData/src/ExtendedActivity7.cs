namespace Ralbevel.Spp.PlatformManagerData
{
	using System;

	/// <summary>
	///		<B>Class returned by various methods</B>
	///		<P>Also handles serialisation.</P>
	/// </summary>	
	[Serializable()]
	public class ExtendedActivity7 : IDataObject
	{
		/// <summary>
		/// 22 is also the index where extended fields start; the derived duration fields are not
		/// counted in it.
		/// </summary>
		private const int nNO_FIELDS = 22; //Total Number of public data members

		public string NodeName;
		public string Description;
		public DateTime DueDate;
		public short Priority;
		public short NodeId;
		public short EmbeddedProcessCount;
		public string JobId;
		public string ProcessId;
		public double Version;
		public string ProcessName;
		public string ResourceName;
		public string AssociatedFile;
		public string ResourceId;
		public short Status;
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
		public short   ActivityRAGStatus;
		public string  ActivityRAGImage;
		public int Score;

		/// <summary>
		///		Added for Serialisation purposes
		/// </summary>
		public ExtendedActivity7()
		{}

		/// <summary>
		///		Return the number of fields this object contains.
		/// </summary>
		public int getNumberOfFields()
		{
			return nNO_FIELDS;
		}

		/// <summary>
		///		Populates the fields of the object as an array.
		/// </summary>   
		public object[] getFieldDataAsArray()
		{
			//Not Used at the moment
			return null;
		}

		/// <summary>
		///		Populates the fields of the object from an array.
		/// </summary>   
		public void setFieldDataFromArray(object[] data)
		{

			NodeName=(string)data[0];
			Description=(string)data[1];
			DueDate=(DateTime)data[2];
			Priority=(short)data[3];
			NodeId=(short)data[4];
			EmbeddedProcessCount=(short)data[5];
			JobId=(string)data[6];
			ProcessId=(string)data[7];
			Version=(double)data[8];
			ProcessName=(string)data[9];
			ResourceName=(string)data[10];
			AssociatedFile=(string)data[11];
			ResourceId=(string)data[12];
			JobRAGStatus			= (short)data[13];
			JobStatusImage			= (string)data[14];
			JobState				= (string)data[15];
			Status=(short)data[16];
			ResourceProcessSkillLevel=(string)data[17];
			// Slot 18 is one count of seconds, split into parts below. For example, 90061 seconds
			// gives 1 day, 1 hour, 1 minute and 1 second.
			int nExpectedInSeconds = (int) data[18];
			TimeSpan expected = new TimeSpan(0,0,nExpectedInSeconds);
			ExpectedDurationDays=expected.Days;
			ExpectedDurationHours = expected.Hours;
			ExpectedDurationMins=expected.Minutes;
			ExpectedDurationSecs = expected.Seconds;
			// Totals are truncated to whole units, so 90061 seconds gives 1501 minutes.
			TotalExpectedDurationInMins = (int)expected.TotalMinutes;
			TotalExpectedDurationInSecs = (int)expected.TotalSeconds;

			ActivityRAGStatus		= (short)data[19];
			ActivityRAGImage		= (string)data[20];	
			Score = (int)data[21];
			int nNoData = data.GetLength(0);
			// With exactly 22 entries there are no extended fields and ExtendedField stays null.
			if (nNoData > nNO_FIELDS)
			{
				int nIndex = nNO_FIELDS;
				int nExtendedFieldCount = nNoData-nIndex;
				ExtendedField = new String[nExtendedFieldCount];
				for (int i=0;i<nExtendedFieldCount;++i)
				{
					ExtendedField[i] = (string)data[nIndex];
					++nIndex;
				}
			}
		}
	}
}
