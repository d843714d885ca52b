/*
 * Fills a work queue activity's typed fields from one object array through IDataObject. Twelve
 * fixed slots cover node, description, due date, priority, node id, embedded process count, job,
 * process, version, process name, resource name and associated file. Any later slots are kept as
 * strings in ExtendedField.
 */
namespace Ralbevel.Spp.PlatformManagerData
{
	using System; 
	
	/// <summary>
	/// Summary description for ExtendedWorkQActivity.
	/// </summary>
	[Serializable]
	public class ExtendedWorkQActivity: IDataObject
	{
		private const int nNO_FIELDS = 22;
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

		#region Constructors
		public ExtendedWorkQActivity()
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
		/// Slots are read in declaration order. Slot 2 must be a boxed DateTime, slots 3 to 5 boxed
		/// Int16 and slot 8 a boxed Double; a null or differently boxed value throws.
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

			Int32 nTotalNumFields = data.GetLength(0);

			// See if there are any Extended Fields
			if( nTotalNumFields > 12)
			{
				// Example: a 15-slot array gives 3 extended fields from data[12] to data[14]. With
				// twelve or fewer slots, ExtendedField keeps its previous value.
				Int32 nStartInd = 12;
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
