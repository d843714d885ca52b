namespace Ralbevel.Spp
{
	using System;


	/// <summary>
	///		<b>For internal use only.</b>
	///		<P>To package variables for each actual datatype, including the name of the server variable to copy the value out into.</P>
	///		<P>Used in <see cref="Ralbevel.Spp.ScheduleActivity"/></P>
	/// </summary>
	[Serializable()]
	public class ScheduleVariable : IDataObject
	{
		/// <summary>
		/// Four fields, matching the array built in getFieldDataAsArray.
		/// </summary>
		private const int m_nNO_FIELDS = 4;	//how many fields does this class have!
		public string Name;		//Name of the variable
		public short Type;		//Type of the variable
		public object Value;	//Value of the variable
		public string ServerVariableName; //Name of the server variable to be copied out into.

		/// <summary>
		///		Constructor.
		/// </summary>
		public ScheduleVariable()
		{
		}

		/// <summary>
		///		Constructor, taking the four parameters
		/// </summary>
		/// <param name="Name">Name of the variable</param>
		/// <param name="Type">Type of the variable</param>
		/// <param name="Value">Value for the variable</param>
		/// <param name="ServerVariableName">Name of the server variable</param>
		public ScheduleVariable(string Name, short Type, object Value, string ServerVariableName)
		{
			this.Name = Name;
			this.Type = Type;
			this.Value = Value;
			this.ServerVariableName = ServerVariableName;
		}

		/// <summary>
		///		Retrieve the object's values as an array.
		/// </summary>
		/// <returns>object value representation of this class data.</returns>
		public object[] getFieldDataAsArray()
		{
			return new object[4]{Name,Type,Value,ServerVariableName};
		}

		/// <summary>
		///		Get the number of fields that this instance represents.
		/// </summary>
		public int getNumberOfFields()
		{
			return 4;
		}
		
		/// <summary>
		///		Formats this instance based on a supplied <paramref>aData</paramref> parameter.
		/// </summary>
		/// <param name="aData">Supplied equiavlent object data that this instance represents.</param>
		public void setFieldDataFromArray(object[] aData)
		{
			this.Name = (string) aData[0];
			this.Type = (short) aData[1];
			// Only a two-dimensional object array is turned into a jagged one; other values,
			// one-dimensional and jagged arrays among them, are stored unchanged.
			if (aData[2] is object[,])
			{
				// The grid is stored as a jagged object[][], so a round trip through
				// getFieldDataAsArray returns jagged data, not a grid.
				this.Value = (object[][]) DataObjectHelper.Convert2DArrayToJaggedArray((object[,]) aData[2]);
			}
			else
			{
				this.Value = aData[2];
			}
			this.ServerVariableName = (string) aData[3];
		}
	}	
}
