using System;
using Ralbevel.Spp;
using Ralbevel.Spp.PlatformManagerData;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// ExtendedActivity node. Contains all the extended information
    /// </summary>
    [Serializable]
    public class ExtendedActivity : IDataObject
    {
        /// <summary>
        /// The count is a fixed 22, while setFieldDataFromArray takes 13 fixed entries plus however
        /// many remain, so it does not describe any particular array.
        /// </summary>
        private const int nNO_FIELDS = 22;
        
        /// <summary>
        /// Name of the node
        /// </summary>
        public string NodeName;
        /// <summary>
        /// Description of the node
        /// </summary>
        public string Description;
        /// <summary>
        /// Due date to perform the activity
        /// </summary>
        public DateTime DueDate;
        /// <summary>
        /// Priority of the node
        /// </summary>
        public System.Int16 Priority;
        /// <summary>
        /// Node id
        /// </summary>
        public System.Int16 NodeId;
        /// <summary>
        /// No of processes associated with activity
        /// </summary>
        public System.Int16 EmbeddedProcessCount;
        /// <summary>
        /// Job id of the node
        /// </summary>
        public string JobId;
        /// <summary>
        /// Process id of the node
        /// </summary>
        public string ProcessId;
        /// <summary>
        /// Business process for the activity
        /// </summary>
        public double Version;
        /// <summary>
        /// PRocess name for the corresponding process id version combination
        /// </summary>
        public string ProcessName;
        /// <summary>
        /// Resource Performing the activity
        /// </summary>
        public string ResourceName;
        /// <summary>
        /// The associated file
        /// </summary>
        public string AssociatedFile;
        /// <summary>
        /// Resource id of the ResourcePerforming
        /// </summary>
        public string ResourceId;
		/// <summary>
		/// Frequently used variable
		/// </summary>
		public string [] ExtendedField;

        /// <summary>
        /// Number of fields
        /// </summary>
        public int getNumberOfFields()
        {
            // The value does not depend on how many ExtendedField entries were loaded.
            return nNO_FIELDS;
        }

        /// <summary>
        /// Field data as array
        /// Not implemented
        /// </summary>
        /// <returns>Field data as array</returns>
        public object[] getFieldDataAsArray()
        {
            // Always returns null, so callers must not index the result.
            return null;
        }// getFieldDataAsArray

        /// <summary>
        /// Sets field data using an array
        /// </summary>
        /// <param name="data">field data array</param>
        public void setFieldDataFromArray(object[] data)
        {
            // Needs at least 13 entries; indexes 0 to 12 fill the fixed fields in this order.
            this.NodeName   = (string)data[0];
            this.Description = (string)data[1];
            this.DueDate    = (DateTime)data[2];
            this.Priority   = (System.Int16)data[3];
            this.NodeId     = (System.Int16)data[4];
            this.EmbeddedProcessCount = (System.Int16)data[5];
            this.JobId      = (string)data[6];
            this.ProcessId  = (string)data[7];
            this.Version    = (double)data[8];
            this.ProcessName    = (string)data[9];
            this.ResourceName   = (string)data[10];
            this.AssociatedFile = (string)data[11];
            this.ResourceId     = (string)data[12];
			// Every entry from index 13 on becomes an ExtendedField value; for example a 16-entry
			// array gives three values, taken from indexes 13 to 15.
			int dataLength = data.GetLength(0);
			// index value of the frequent fields
			if(dataLength > 13)
			{
				// When exactly 13 entries arrive, ExtendedField keeps its prior value, which is
				// null on a new object.
				int freqFieldStart = 13;
				int freqFieldCount = (int)(dataLength-freqFieldStart);
				this.ExtendedField = new string[freqFieldCount];
				for(int index = 0; index < freqFieldCount; index++)
				{
					// Each extra entry must be a string or null; any other type throws
					// InvalidCastException.
					this.ExtendedField[index] = (string)data[freqFieldStart];
					freqFieldStart++;
				}//for
			}//if
        }//setFieldDataFromArray

    }// ExtendedActivity
}
