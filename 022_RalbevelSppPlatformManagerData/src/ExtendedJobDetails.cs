/*
 * Fills a job's typed fields (id, creator, times, primary process, completion flag, server,
 * version and priority) from one object array through IDataObject. Nine fixed slots come first,
 * and any slots after them are copied as strings into WorkQueueDefnField.
 */
namespace Ralbevel.Spp.PlatformManagerData
{

	using System; 

	/// <summary>
	/// Summary description for ExtendedJobDetails.
	/// </summary>

	[Serializable]
	public class ExtendedJobDetails : IDataObject
	{
		private const int nNO_FIELDS = 19;
		public String JobId;
		public String Creator;
		public DateTime CreationTime;
		public DateTime FinishTime;
		public String PrimProcess;
		public Int16 Completed;
		public String ServerName;
		public Double Version;
		public Int16 Priority;
		public String[] WorkQueueDefnField;
		#region Constructors

		public ExtendedJobDetails()
		{
		}		
		#endregion
		#region IDataObject Implementation
		public Int32 getNumberOfFields()
		{

			return nNO_FIELDS;
		}

		public Object[] getFieldDataAsArray()
		{
			return null;
		}

		/// <summary>
		/// Slots 0 to 8 are read in declaration order. Both time slots must hold boxed DateTime
		/// values, and slots 5 and 8 must hold Int16, because the unbox casts throw on null or on
		/// another numeric type.
		/// </summary>
		public void setFieldDataFromArray(Object[] data)
		{
			JobId = (string) data[0];
			Creator= (string) data[1];
			CreationTime = (System.DateTime) data[2];
			FinishTime= (System.DateTime) data[3];
			PrimProcess= (string) data[4];
			Completed = (Int16) data[5];
			ServerName= (string) data[6];
			Version= (Double) data[7];
			Priority= (Int16) data[8];

			Int32 nTotalNumFields = data.GetLength(0);

			// See if there are any workqueue definition fields
			if( nTotalNumFields > 9)
			{
				// Example: a 12-slot array gives WorkQueueDefnField three entries from data[9],
				// data[10] and data[11]. With nine or fewer slots, the array keeps its previous
				// value.
				Int32 nStartInd = 9;
				Int32 nNoWqFields = nTotalNumFields - nStartInd;
				WorkQueueDefnField = new String[nNoWqFields];
			
				for (Int32 nloop=0; nloop < nNoWqFields; nloop++)
				{
					WorkQueueDefnField[nloop] = (String) data[nStartInd];
					nStartInd++;
				}			
			}
		}
		#endregion
	}
}
