using System;

namespace Ralbevel.Spp.PlatformManagerData
{

    #region JobsSummaryData class
	
	/// <summary>
	/// This class represents JobSummaryData object.
	/// </summary>
    [Serializable]
    public class JobsSummaryData : IDataObject
    {
        /// <summary>
        /// Must equal the number of values getFieldDataAsArray returns and setFieldDataFromArray
        /// reads.
        /// </summary>
        private const int nNO_FIELDS = 2;

		#region Public Fields

        /// <summary>
        /// Held as object so any grouping column and aggregate type, such as a count or a sum, can
        /// pass through without conversion.
        /// </summary>
        public Object GroupByValue;
        public Object AggregateValue;

		#endregion
		
        #region Constructors
		
		/// <summary>
        /// Standard constructor used for serialisation.
        /// </summary>
		public JobsSummaryData()
        {
        }
		
		#endregion

		#region IDataObject Members
		
		/// <summary>
		/// Gets the count of Public fields in this class.
		/// </summary>
		/// <returns>Number of public fields.</returns>
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            return new object[]
            {
                GroupByValue,
                AggregateValue
            };
        }

        public void setFieldDataFromArray(object[] data)
        {
            // No conversion is done, so the boxed values keep whatever type the row supplied,
            // including null.
            GroupByValue = (Object)data[0];
            AggregateValue = (Object)data[1];
        }

		#endregion
    }

    #endregion
}
