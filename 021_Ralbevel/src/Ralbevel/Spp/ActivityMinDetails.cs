/*
 * Stores a process id, version and node id, and copies them to and from an object array in that
 * fixed order, positions 0 to 2.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class ActivityMinDetails : IDataObject
    {
        private const int nNO_FIELDS = 3;
        public string ProcessId;
        public double Version;
        public short NodeId;

        public ActivityMinDetails()
        {
        }

        public ActivityMinDetails(string ProcessID, double Version, short NodeID)
        {
            this.ProcessId = ProcessID;
            this.Version = Version;
            this.NodeId = NodeID;
        }

        public int getNumberOfFields()
        {
            return (nNO_FIELDS);
        }

        public object[] getFieldDataAsArray()
        {
            object[] oData = new object[] {
				ProcessId,
				Version,
				NodeId
			};
            return (oData);
        }

        /// <summary>
        /// Reads the slots in the order getFieldDataAsArray writes them; a shorter array, or a
        /// boxed int in slot 2 rather than a short, throws.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            ProcessId = (string) data[0];
            Version = (double) data[1];
            NodeId = (short) data[2];
        }
    }
}
