namespace Ralbevel.Spp.PlatformManagerData
{
	using System;
	
	/// <summary>
	///		<B>Class returned by various methods.</B>
	/// </summary>
	public class ExtendedJobDetails4: IDataObject
	{
		/// <summary>
		/// The array read below has 16 fixed slots followed by a variable number of work-queue
		/// field values.
		/// </summary>
		private const int nNO_FIELDS = 21; //Total Number of public data members
		public string JobId;
		public string Creator;
		public DateTime CreationTime;
		public DateTime FinishTime;
		public string PrimProcess;
		public short Completed;
		public string ServerName;
		public double Version;
		public short    Priority;
		public bool     BReturRAGStatus;
		public short    RAGStatus;
		public string   RAGStatusImage;
		public string   JobState;
		public string[] WorkQueueDefnField;
		public short JobType;
		public string CaseRef;
		public DateTime DueDate;
		public int Score;
		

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
			// The read order differs from the field declaration order: JobType and CaseRef come
			// before Priority.
			JobId=(string)data[0];
			Creator=(string)data[1];
			CreationTime =(DateTime)data[2];
			FinishTime=(DateTime)data[3];
			PrimProcess=(string)data[4];
			Completed=(short)data[5];
			ServerName=(string)data[6];
			Version=(double)data[7];
			JobType=(short)data[8];
			CaseRef =(string)data[9];
			Priority=(short)data[10];
			RAGStatus=(short)data[11];
			RAGStatusImage=(string)data[12];
			// A null state is left as null; a non-null state has its padding removed.
			if (data[13]!=null)
			{
				JobState=((string)data[13]).Trim(); //trailing spaces
			}
			// A null in slot 14 throws, because a null cannot be unboxed to DateTime.
			DueDate=(DateTime)data[14];
			Score = (int)data[15];
			int nActualNoFields = (int) data.GetLength(0);
			// Each slot from 16 onward becomes a work-queue field value, so a 19-entry array
			// yields 3 values. With 16 or fewer entries, WorkQueueDefnField stays null.
			if (nActualNoFields>16)
			{
				int nBaseIndex = 16;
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
