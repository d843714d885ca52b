/*
 * Flattens a work queue definition's workload figures into a fourteen-slot object array for
 * IDataObject and rebuilds them from one. Each side, individual and combined, has a total in
 * seconds, a TimePeriod broken into days, hours, minutes and seconds, and an activity count.
 */
using System;
using Ralbevel.Spp.BusinessCalendarData;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for WorkqueueOverviewData2.
	/// </summary>
	[Serializable]
	public class WorkqueueOverviewData2 : IDataObject
	{
		private const int nNO_FIELDS = 14;
		public String WorkqueueDefinitionName;
		public String WorkqueueDefinitionId;
		public int IndividualWorkLoadTotalSeconds;
		public TimePeriod IndividualWorkLoad;
		public int IndividualActivityCount;
		public int CombinedWorkLoadTotalSeconds;
		public TimePeriod CombinedWorkLoad;
		public int CombinedActivityCount;

		public WorkqueueOverviewData2()
		{
			// Both TimePeriods are created here, so the get and set methods can read and write
			// their parts on a freshly built object.
			CombinedWorkLoad = new TimePeriod();
			IndividualWorkLoad = new TimePeriod();
		}

		#region IDataObject Members

		public int getNumberOfFields()
		{
			return nNO_FIELDS;
		}

		public object [] getFieldDataAsArray()
		{
			// Layout: 0 name, 1 id, 2 individual total seconds, 3 to 6 individual days, hours,
			// minutes and seconds, 7 individual count, 8 combined total seconds, 9 to 12 combined
			// parts, 13 combined count. Every number is stored as a boxed int.
			object[] data = new object[nNO_FIELDS];

			data[0]=this.WorkqueueDefinitionName; 
			data[1]=this.WorkqueueDefinitionId;
			data[2]=this.IndividualWorkLoadTotalSeconds;
			data[3]=this.IndividualWorkLoad.Days;
			data[4]=this.IndividualWorkLoad.Hours;
			data[5]=this.IndividualWorkLoad.Minutes;
			data[6]=this.IndividualWorkLoad.Seconds;
			data[7]=this.IndividualActivityCount;
			data[8]=this.CombinedWorkLoadTotalSeconds;
			data[9]=this.CombinedWorkLoad.Days;
			data[10]=this.CombinedWorkLoad.Hours;
			data[11]=this.CombinedWorkLoad.Minutes;
			data[12]=this.CombinedWorkLoad.Seconds;
			data[13]=this.CombinedActivityCount;

			return data;

		}

		public void setFieldDataFromArray(object [] data)
		{

			// Reads the same layout as getFieldDataAsArray, so a get followed by a set
			// round-trips. Slots 2 to 13 must hold boxed int, or the unbox casts throw. Nothing
			// here checks that a total in seconds agrees with its TimePeriod parts, since each is
			// copied as given.
			this.WorkqueueDefinitionName = (String) data[0];
			this.WorkqueueDefinitionId = (String) data[1];
			this.IndividualWorkLoadTotalSeconds = (int) data[2];
			this.IndividualWorkLoad.Days = (int) data[3];
			this.IndividualWorkLoad.Hours = (int) data[4];
			this.IndividualWorkLoad.Minutes = (int) data[5];
			this.IndividualWorkLoad.Seconds = (int) data[6];
			this.IndividualActivityCount = (int) data[7];
			this.CombinedWorkLoadTotalSeconds = (int) data[8];
			this.CombinedWorkLoad.Days = (int) data[9];
			this.CombinedWorkLoad.Hours = (int) data[10];
			this.CombinedWorkLoad.Minutes = (int) data[11];
			this.CombinedWorkLoad.Seconds = (int) data[12];
			this.CombinedActivityCount = (int) data[13];

		}

		#endregion
	}
}
