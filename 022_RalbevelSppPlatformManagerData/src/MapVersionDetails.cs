namespace Ralbevel.Spp.PlatformManagerData
{
	using System;


	/// <summary>
	///		<B>For Internal use only</B>
	/// </summary>
	[Serializable()]
	public class MapVersionDetails: IDataObject
	{
		/// <summary>
		/// The count must match the length of the array built by getFieldDataAsArray.
		/// </summary>
		private const int nNO_FIELDS = 4; //Total Number of public data members
		
		public double Version;
		public string ProcessName;
		public string LastModifiedByName;
		public DateTime LastModifiedDate;
		
		public MapVersionDetails(){}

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
			return new object [4]{Version,ProcessName,LastModifiedByName,LastModifiedDate};
		}

		/// <summary>
		///		Populates the fields of the object from an array.
		/// </summary>   
		public void setFieldDataFromArray(object[] data)
		{
			// Indices and casts must mirror the order in getFieldDataAsArray; a boxed value of
			// another type, such as a float for Version, throws InvalidCastException.
			Version=(double)data[0];
			ProcessName=(string)data[1];
			LastModifiedByName=(string)data[2];
			LastModifiedDate=(DateTime)data[3];
		}
	}
}
