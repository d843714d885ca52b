namespace Ralbevel.Spp.PlatformManagerData
{
	using System;

	/// <summary>
	///		<B>Class returned by various methods</B>
	///		<P>Also handles serialisation.</P>
	/// </summary>	
	[Serializable()]
	public class ExtendedWorkQActivity7 : IDataObject
	{
		/// <summary>
		/// Slots 0 to 21 are fixed, and any slots from 22 onward are extended fields.
		/// </summary>
		private const int nNO_FIELDS = 32; //Total Number of public data members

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
		public string ResourceID;
		public string[] ExtendedField;
		public short   JobRAGStatus;
		public string  JobRAGStatusImage;
		public string JobState;
		public short   ActivityRAGStatus;
		public string  ActivityRAGStatusImage;
		public short ActivityStatus;
		public DateTime PendingTime;
		public string CustomData;
		public int Score;

		/// <summary>
		///		Added for Serialisation purposes
		/// </summary>
		public ExtendedWorkQActivity7()
		{
		}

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
			ResourceID=(string)data[12];
			// Slot 16 is ActivityStatus and slot 17 is ActivityRAGStatus, which is not the order
			// the fields are declared in.
			JobRAGStatus			= (short)data[13];
			JobRAGStatusImage	= (string)data[14];
			JobState			= (string)data[15];
			ActivityStatus = (short)data[16];
			ActivityRAGStatus	= (short)data[17];
			ActivityRAGStatusImage= (string)data[18];
			PendingTime = (DateTime)data[19];
			CustomData = (string)data[20];
			// Score must be boxed as an int; a long or a short in slot 21 throws.
			Score = (int)data[21];
			int nNoData = data.GetLength(0);
			// Each slot after 21 becomes an extended field, so a 25-entry array yields 3 values.
			// With 22 or fewer entries, ExtendedField stays null.
			if (nNoData>22)
			{
				int nIndex = 22;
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
