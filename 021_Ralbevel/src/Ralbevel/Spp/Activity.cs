/*
 * Holds one activity record as thirteen public fields and converts it to and from a flat object
 * array. getFieldDataAsArray and setFieldDataFromArray use the same fixed positional order, from
 * NodeName at index 0 to ResourceId at index 12, so an array made by one can be read back by the
 * other. getNumberOfFields reports how many slots that order has.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable()]
    public class Activity : IDataObject
    {
        /// <summary>
        /// Must equal the number of entries built in getFieldDataAsArray and read in
        /// setFieldDataFromArray; adding a field means updating all three places together.
        /// </summary>
        private static int nNO_FIELDS = 13;
        public string  NodeName;
        public string  Description;
        public DateTime    DueDate;
        public Int16         Priority;
        public Int16         NodeId;
        public Int16         EmbeddedProcessCount;
        public string  JobId;
        public string  ProcessId;
        public double    Version;
        public string ProcessName;
        public string ResourceName;
        public string AssociatedFile;
        public string ResourceId;

        public Activity()
        {
        }

        public Activity( string  NodeName, string  Description, string  DueDate, Int16  Priority, Int16  NodeID, Int16  EmbeddedProcessCount, string  JobID, string  ProcessID, double  Version, string ProcessName, string ResourceName, string AssociatedFile, string ResourceId )
        {
        }

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        /// <summary>
        /// Builds a new array on each call; value-type fields such as DueDate, Priority and Version
        /// are boxed into it, so changing the array afterwards does not change this object.
        /// </summary>
        public Object[]   getFieldDataAsArray() 
        {
            Object[] fields = { NodeName, 
                                Description, 
                                DueDate, 
                                Priority, 
                                NodeId, 
                                EmbeddedProcessCount,
                                JobId,
                                ProcessId,
                                Version,
                                ProcessName,
                                ResourceName,
                                AssociatedFile,
                                ResourceId
                            };
            return fields;
        }

        /// <summary>
        /// Expects at least thirteen entries in getFieldDataAsArray's order, each cast directly: a
        /// short array throws IndexOutOfRangeException, and a slot of another type, such as an
        /// Int32 in slot 3 where an Int16 is expected, throws InvalidCastException. A null in slot
        /// 2, 3, 4, 5 or 8 also throws, because those slots unbox to value types.
        /// </summary>
        public void       setFieldDataFromArray( Object[] data ) 
        {
            NodeName = (string)data[0];
            Description = (string)data[1];
            DueDate = (DateTime)data[2];
            Priority = (Int16)data[3];
            NodeId = (Int16)data[4];
            EmbeddedProcessCount = (Int16)data[5];
            JobId = (string)data[6];
            ProcessId = (string)data[7];
            Version = (double)data[8];
            ProcessName = (string)data[9];
            ResourceName = (string)data[10];
            AssociatedFile = (string)data[11];
            ResourceId = (string)data[12];
        }
    }
}
