namespace Ralbevel.Spp.PlatformManagerData
{
	using System;


	/// <summary>
	///		<B>For Internal use only</B>
	/// </summary>
	[Serializable()]
	public class JobDetails: IDataObject
	{
		/// <summary>
		/// Eight fields, matching the array built in getFieldDataAsArray.
		/// </summary>
		private const int nNO_FIELDS = 8; //Total Number of public data members
		public string JobId;
		public string Creator;
		public DateTime CreationTime;
		public DateTime FinishTime;
		public string PrimProcess;
		public short Completed;
		public string ServerName;
		public double Version;
	
		public JobDetails(){}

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
			// Completed is boxed as a short, so a reader must unbox it as short and not as int.
			return new object [8]{JobId,Creator,CreationTime,FinishTime,PrimProcess,Completed,ServerName,Version};
		}

		/// <summary>
		///		Populates the fields of the object from an array.
		/// </summary>   
		public void setFieldDataFromArray(object[] data)
		{
			JobId=(string)data[0];
			Creator=(string)data[1];
			CreationTime=(DateTime)data[2];
			FinishTime=(DateTime)data[3];
			PrimProcess=(string)data[4];
			// An int or a bool in slot 5 throws InvalidCastException; the value must be boxed as a
			// short.
			Completed=(short)data[5];
			ServerName=(string)data[6];
			Version=(double)data[7];
		}
	}
}
