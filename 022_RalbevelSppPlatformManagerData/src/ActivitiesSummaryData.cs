using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Used for information regarding the summary of items that a user wishes to
	/// query on e.g. a users wants information on the frequency of the number of activities in
	/// a work queue broken up into the different activity status'. 
	/// The group by value would equal Status and the aggregate value would equal Count using
	/// the iWqReportQuery.GetActivitiesSummaryForWorkqueueDefinition(..)
	/// </summary>
	[Serializable]
	public class ActivitiesSummaryData : IDataObject
	{
		private const int nNO_FIELDS = 2;

		public Object GroupByValue;
		public Object AggregateValue;

		public ActivitiesSummaryData()
		{			
		}
		#region IDataObject Implementation
		public Int32 getNumberOfFields()
		{
			return nNO_FIELDS;
		}

		public Object[] getFieldDataAsArray()
		{
			Object[] data = {GroupByValue,AggregateValue};
			return data;
		}

		/// <summary>
		/// Values are stored uncast, so their types depend on what the query grouped and aggregated
		/// by.
		/// </summary>
		public void setFieldDataFromArray(Object[] data)
		{		
			GroupByValue = data[0];
			AggregateValue = data[1];
		}
		#endregion
	}
}
