/*
 * Fills a work queue activity's typed fields from one object array through IDataObject. It uses
 * the ExtendedWorkQActivity2 layout plus a pending time. Seventeen fixed slots come first, and any
 * trailing slots become ExtendedField strings.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for ExtendedWorkQActivity4.
	/// </summary>
	
	[Serializable]
	public class ExtendedWorkQActivity4: IDataObject
	{
		private const int nNO_FIELDS = 26;
		public String	NodeName;
		public String	Description;
		public DateTime DueDate;
		public Int16	Priority;
		public Int16	NodeId;
		public Int16	EmbeddedProcessCount;
		public String	JobId;
		public String	ProcessId;
		public Double	Version;
		public String	ProcessName;
		public String	ResourceName;
		public String	AssociatedFile;
		public String[]	ExtendedField;	
		public Int16	JobRAGStatus;
		public String	JobRAGStatusImage;
		public String	JobState;
		public Int16	ActivityStatus;
		public DateTime PendingTime;

		#region Constructors
		public ExtendedWorkQActivity4()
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
		/// Slots 0 to 15 match ExtendedWorkQActivity2. Slot 16 is PendingTime and must be a boxed
		/// DateTime, because the unbox cast throws on null, including for an activity that has no
		/// pending time. Every Int16 slot must hold a boxed Int16.
		/// </summary>
		public void setFieldDataFromArray(Object[] data)
		{
			NodeName = (string)data[0];
			Description= (string)data[1];
			DueDate= (System.DateTime)data[2];
			Priority= (Int16)data[3];
			NodeId= (Int16)data[4];
			EmbeddedProcessCount= (Int16) data[5];
			JobId= (string)data[6];
			ProcessId= (string)data[7];
			Version= (Double)data[8];
			ProcessName= (string)data[9];
			ResourceName= (string)data[10];
			AssociatedFile= (string)data[11];
			JobRAGStatus = (Int16) data[12];
			JobRAGStatusImage = (string)data[13];
			JobState = (string)data[14];
			ActivityStatus = (Int16) data[15];  
            PendingTime = (DateTime)data[16];  

			Int32 nTotalNumFields = data.GetLength(0);

			// See if there are any Extended Fields
			if( nTotalNumFields > 17)
			{
				// Example: a 19-slot array gives 2 extended fields, data[17] and data[18]. With
				// seventeen or fewer slots, ExtendedField keeps its previous value.
				Int32 nStartInd = 17;
				Int32 nNoExtFields = nTotalNumFields - nStartInd;
				ExtendedField = new String[nNoExtFields];
			
				for (Int32 nloop=0; nloop < nNoExtFields ; nloop++)
				{
					ExtendedField[nloop] = (string) data[nStartInd];
					nStartInd++;
				}
							
			}
		}
		#endregion
	}
}
