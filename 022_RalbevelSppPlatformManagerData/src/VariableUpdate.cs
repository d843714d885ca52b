namespace Ralbevel.Spp.PlatformManagerData
{
	using System;


	/// <summary>
	///		<B>For Internal use only.</B>
	/// </summary>
	[Serializable()]
	public class VariableUpdate: IDataObject
	{
		private const int nNO_FIELDS = 2; //Total Number of public data members
		public string VariableId;
		public object Value;

		/// <summary>
		///		Constructor.
		/// </summary>
		public VariableUpdate()
		{
		}

		/// <summary>
		///		Constructor, taking the two parameters indicated.
		/// </summary>
		public VariableUpdate(string VariableId,object Value)
		{
			this.VariableId = VariableId;
			this.Value 		= Value;
		}

		#region DOSerialization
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
			return new object [2]{VariableId,Value};
		}

		/// <summary>
		///		Populates the fields of the object from an array.
		/// </summary>   
		public void setFieldDataFromArray(object[] data)
		{
			VariableId=(string)data[0];
			Value=data[1];
		}
		#endregion		
	}
}
