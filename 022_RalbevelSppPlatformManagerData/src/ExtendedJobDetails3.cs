namespace Ralbevel.Spp.PlatformManagerData
{
	using System;
	
	/// <summary>
	///		<B>Class returned by various methods.</B>
	/// </summary>
	public class ExtendedJobDetails3: IDataObject
	{
		/// <summary>
		/// The array read below has 15 fixed slots followed by work-queue field values.
		/// </summary>
		private const int nNO_FIELDS = 20; //Total Number of public data members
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
			// JobType and CaseRef are read before Priority, matching the server's column order.
			JobType=(short)data[8];
			CaseRef =(string)data[9];
			Priority=(short)data[10];
			RAGStatus=(short)data[11];
			RAGStatusImage=(string)data[12];
			// A null state is left as null; otherwise the padding is trimmed.
			if (data[13]!=null)
			{
				JobState=((string)data[13]).Trim(); //trailing spaces
			}
			DueDate=(DateTime)data[14];
			int nActualNoFields = (int) data.GetLength(0);
			// Every slot from 15 onward is copied in order; an array of exactly 15 entries leaves
			// WorkQueueDefnField null.
			if (nActualNoFields>15)
			{
				int nBaseIndex = 15;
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
