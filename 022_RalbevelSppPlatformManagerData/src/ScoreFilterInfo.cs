using System;

namespace Ralbevel.Spp.PlatformManagerData
{

	/// <summary>
	/// Summary description for ScoreFilterInfo.
	/// </summary>
	[Serializable]
	public class ScoreFilterInfo : IDataObject
	{
		private const int		nNO_FIELDS = 2;
		private int				scoreValue;
		private string			scoreOperator;

		public ScoreFilterInfo()
		{
		
		}

		/// <summary>
		/// Score_Value and Score_Operator below are plain wrappers over these two fields.
		/// </summary>
		public ScoreFilterInfo(int Value, string Operator)
		{
			scoreValue=Value;
			scoreOperator=Operator;
		}
		
		public int Score_Value
		{
			get
			{
				return this.scoreValue;
			}

			set
			{
				this.scoreValue=value;
			}
		}

		public string Score_Operator
		{
			get
			{
				return this.scoreOperator;
			}

			set
			{
				this.scoreOperator=value;
			}
		}


		/// <summary>
		/// Gets the number of fields a ScoreFilter has
		/// </summary>
		/// <returns>Number of fields in the ScoreFilter</returns>
		public Int32 getNumberOfFields()
		{
			return nNO_FIELDS;
		}

		/// <summary>
		/// Gets field data as array of Objects
		/// </summary>
		public Object[] getFieldDataAsArray()
		{
			// The value comes first, then the operator.
			Object[] data = {scoreValue,scoreOperator};
			return data;
		}

		/// <summary>
		/// Sets field data from array of Objects
		/// </summary>
		public void setFieldDataFromArray(Object[] data)
		{
			this.scoreValue= (int) data[0];
			this.scoreOperator=(string)data[1];
		}
	}
}
