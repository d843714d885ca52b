/*
 * Fills a work queue activity's typed fields from one object array through IDataObject. It adds
 * resource id, job RAG status and image, job state, activity status, and activity RAG status and
 * image. Nineteen fixed slots come first, and any trailing slots become ExtendedField strings.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for ExtendedWorkQActivity3.
	/// </summary>
	[Serializable]
	public class ExtendedWorkQActivity3: IDataObject
	{
		private const int nNO_FIELDS = 29;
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
		public String	ResourceID;
		public String[]	ExtendedField;
		public Int16	JobRAGStatus;
		public String	JobRAGStatusImage;
		public String	JobState;
		public Int16	ActivityRAGStatus;
		public String   ActivityRAGStatusImage;
		public Int16	ActivityStatus;

		#region Constructors
		public ExtendedWorkQActivity3()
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
		/// Slots 0 to 11 match ExtendedWorkQActivity. Slot 12 is ResourceID, and slots 13 to 15 are
		/// the job RAG status, image and state. ActivityStatus comes from slot 16, before
		/// ActivityRAGStatus and its image in slots 17 and 18, although it is declared after them.
		/// Int16 slots must hold boxed Int16, or the cast throws.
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
			ResourceID = (string)data[12];
			JobRAGStatus = (Int16) data[13];
			JobRAGStatusImage = (string)data[14];
			JobState = (string)data[15];
			ActivityStatus = (Int16) data[16];  
			ActivityRAGStatus = (Int16) data[17];
			ActivityRAGStatusImage = (string)data[18];
			Int32 nTotalNumFields = data.GetLength(0);

			// See if there are any Extended Fields
			if( nTotalNumFields > 19)
			{
				// Example: a 22-slot array gives 3 extended fields from data[19] to data[21]. With
				// nineteen or fewer slots, ExtendedField keeps its previous value.
				Int32 nStartInd = 19;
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
