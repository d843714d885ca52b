namespace Ralbevel.Spp.PlatformManagerData
{
	using System;


	/// <summary>
	///		<B>For Internal use only</B>
	/// </summary>
	[Serializable()]
	public class Notes: IDataObject
	{
		/// <summary>
		/// getNumberOfFields returns the literal 4, so this constant has to stay in step with it by
		/// hand.
		/// </summary>
		private const int nNO_FIELDS=4; //Total Number of public data members
		public string Creator;
		public DateTime CreationDate;
		public string Note;
		public string ResourceId;

		/// <summary>
		///		Constructor
		/// </summary>
		public Notes(){}

		/// <summary>
		///		Return the array handling length of array.
		/// </summary>   
		public int getNumberOfFields()
		{
			return 4;
		}

		/// <summary>
		///		Populates the fields of the object as an array.
		/// </summary>   
		public object[] getFieldDataAsArray()
		{
			// The order is Creator, CreationDate, Note, ResourceId; setFieldDataFromArray reads
			// the same order.
			return new object [4]{Creator,CreationDate,Note,ResourceId};
		}

		/// <summary>
		///		Populates the fields of the object from an array.
		/// </summary>   
		public void setFieldDataFromArray(object[] data)
		{
			Creator=(string)data[0];
			CreationDate=(DateTime)data[1];
			Note=(string)data[2];
			ResourceId=(string)data[3];
		}
	}
}
