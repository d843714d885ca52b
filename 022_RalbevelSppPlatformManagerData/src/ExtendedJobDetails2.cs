namespace Ralbevel.Spp.PlatformManagerData
{
	using System;
	
	/// <summary>
	///		<B>Class returned by various methods.</B>
	/// </summary>
	[Serializable()]
	public class ExtendedJobDetails2: IDataObject
	{
		/// <summary>
		/// The array read below has 11 fixed slots followed by work-queue field values.
		/// </summary>
		private const int nNO_FIELDS = 19; //Total Number of public data members
		public string JobId;
		public string Creator;
		public DateTime CreationTime;
		public DateTime FinishTime;
		public string PrimProcess;
		public short Completed;
		public string ServerName;
		public double Version;
		public short Priority;
		public string[] WorkQueueDefnField;
		public short JobType;
		public string CaseRef;
		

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
			return null; //dont have a use for this method at the moment
		}

		/// <summary>
		///		Populates the fields of the object from an array.
		/// </summary>   
		public void setFieldDataFromArray(object[] data)
		{
			JobId=(string)data[0];
			Creator=(string)data[1];
			CreationTime =(DateTime)data[2];
			FinishTime=(DateTime)data[3];
			PrimProcess=(string)data[4];
			Completed=(short)data[5];
			ServerName=(string)data[6];
			Version=(double)data[7];
			// JobType and CaseRef are read before Priority.
			JobType=(short)data[8];
			CaseRef =(string)data[9];
			Priority=(short)data[10];
			int nActualNoFields = (int) data.GetLength(0);
			// Slots from 11 onward are work-queue field values, so a 14-entry array yields 3
			// values. With 11 or fewer entries, WorkQueueDefnField stays null.
			if (nActualNoFields>11)
			{
				int nBaseIndex = 11;
				int nExtendedFields = nActualNoFields - nBaseIndex;
				WorkQueueDefnField = new string[nExtendedFields];
				for (int i=0; i<nExtendedFields; ++i)
				{
					WorkQueueDefnField[i] = (string) data[nBaseIndex+i];
				}
			}
		}
	}
}
