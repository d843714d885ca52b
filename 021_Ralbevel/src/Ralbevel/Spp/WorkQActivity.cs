/*
 * Carries one work-queue activity's twelve values as public fields and moves them to and from an
 * object array in a fixed order. setFieldDataFromArray reads the same positions that
 * getFieldDataAsArray writes, so the output of one can be fed to the other. getNumberOfFields
 * reports the array length.
 */
using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Summary description for Work QueueEntity.
    /// </summary>
    [Serializable]
    public class WorkQActivity : IDataObject
    {
        #region Variables
        private const int nNO_FIELDS = 12;
        public string NodeName, Description;
        public DateTime DueDate;
        public short Priority, NodeId, EmbeddedProcessCount;
        public string JobId, ProcessId;
        public double Version;
        public string ProcessName;
        public string ResourceName;
        public string AssociatedFile;
        #endregion

        #region Constructors
        public WorkQActivity() { }

        public WorkQActivity(string NodeName,string Description,string DueDate,short Priority,short NodeID,short EmbeddedProcessCount, string JobID,string ProcessID,double Version,string ProcessName, string ResourceName, string AssociatedFile)
        {
        }
        #endregion

        #region Other Methods

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            // Value-type fields are boxed as their declared types, such as Priority as short,
            // which matches the unboxing casts in setFieldDataFromArray.
            Object[] objects = { NodeName, Description, DueDate, Priority, NodeId,
			EmbeddedProcessCount, JobId,ProcessId,Version,ProcessName, ResourceName,
			AssociatedFile};
            return objects;
        }

        public void setFieldDataFromArray(object[] data)
        {
            // Needs at least twelve elements, each boxed as exactly the target type. For example,
            // a short 5 in data[3] works, but an int 5 there throws InvalidCastException.
            NodeName = (string)data[0];
            Description = (string)data[1];
            DueDate = (DateTime)data[2];
            Priority = (short)data[3];
            NodeId = (short)data[4];
            EmbeddedProcessCount = (short)data[5];
            JobId = (string)data[6];
            ProcessId = (string)data[7];
            Version = (double)data[8];
            ProcessName = (string)data[9];
            ResourceName = (string)data[10];
            AssociatedFile = (string)data[11];
        }
        #endregion
    }
}
