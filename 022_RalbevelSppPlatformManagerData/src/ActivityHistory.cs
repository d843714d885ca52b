namespace Ralbevel.Spp.PlatformManagerData
{
	using System;


	/// <summary>
	///		<B>For Internal use only</B>
	/// </summary>
	[Serializable()]
	public class ActivityHistory : IDataObject
	{
		/// <summary>
		/// This is the maximum; setFieldDataFromArray also accepts arrays of 12 to 16 entries.
		/// </summary>
		private const int nNO_FIELDS = 16; //Total Number of public data members

		public string ProcessName;
		public double Version;
		public string NodeName;
		public string ResName;
		public DateTime When;
		public short Status;
		public double Cost;
		public int TimeSpentInSeconds;
		public short NodeId;
		public short NodeIdAfterDecision;
		public string ServerName;
		public string ProcessId;
		public int WorkingTimeSpent;
		public string SubJobId;
		public string StartedSubJobId;
		public short StartedEPC;

		public ActivityHistory(){}

		/// <summary>
		///		Return the array handling length of array.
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
			// Fields are written in the same order that setFieldDataFromArray reads them back.
			return new object [nNO_FIELDS]{ProcessName,Version,NodeName,ResName,When,Status,Cost,TimeSpentInSeconds,NodeId,NodeIdAfterDecision,ServerName,ProcessId,WorkingTimeSpent,SubJobId,StartedSubJobId,StartedEPC};
		}

		/// <summary>
		///		Populates the fields of the object from an array.
		/// </summary>   
		public void setFieldDataFromArray(object[] data)
		{
			ProcessName=(string)data[0];
			Version=(double)data[1];
			NodeName=(string)data[2];
			ResName=(string)data[3];
			When=(DateTime)data[4];
			Status=(short)data[5];
			Cost=(double)data[6];
			TimeSpentInSeconds=(int)data[7];
			NodeId=(short)data[8];
			NodeIdAfterDecision=(short)data[9];
			ServerName=(string)data[10];
			ProcessId=(string)data[11];
			// Arrays may stop after index 11; each later field is read only when present and
			// otherwise keeps its default, for example zero or null.
			if (data.GetLength(0)>=13)
			{
				WorkingTimeSpent=(int)data[12];
			}
			if (data.GetLength(0)>=14)
			{
				SubJobId=(string)data[13];
			}
			if (data.GetLength(0)>=15)
			{
				StartedSubJobId=(string)data[14];
			}
			if (data.GetLength(0)>=16)
			{
				StartedEPC=(short)data[15];
			}
		}
	}
}
