namespace Ralbevel.Spp.PlatformManagerData
{
	using System;

	/// <summary>
	///		<B>For internal use only</B>
	/// </summary>
	[Serializable()]
	public class JobInfo : IDataObject
	{
		/// <summary>
		/// Six fields, matching the array built below.
		/// </summary>
		private const int nNO_FIELDS = 6; //Total Number of public data members

		public string JOBID;
		public string ResourceName;
		public string Creator;
		public DateTime StartTime;
		public string ProcessID;
		public string ProcessName;

		public JobInfo()
		{}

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
			// The order here is the wire order; setFieldDataFromArray reads the same positions
			// back.
			return new object [6]{JOBID,ResourceName,Creator,StartTime,ProcessID,ProcessName};
		}

		/// <summary>
		///		Populates the fields of the object from an array.
		/// </summary>   
		public void setFieldDataFromArray(object[] data)
		{
			// A null in slot 3 throws, because a null cannot be unboxed to DateTime.
			JOBID=(string)data[0];
			ResourceName=(string)data[1];
			Creator=(string)data[2];
			StartTime=(DateTime)data[3];
			ProcessID=(string)data[4];
			ProcessName=(string)data[5];
		}
	}
}
