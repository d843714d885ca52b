/*
 * Holds one process definition's attributes as 27 public fields and packs them into, or unpacks
 * them from, an object array whose slot order follows the field declarations. getFieldDataAsArray
 * and setFieldDataFromArray share one slot map, and getNumberOfFields returns the same constant
 * that sizes the packed array, so all three must change together. No slot is optional: unpacking
 * reads all 27 positions with exact-type casts.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// This class is used to represent ProcessMapDetails from the 
    /// Staffware shared memory area (used in the JobControlGrid 
    /// C# object to fill the WorkQueue
    /// </summary>
    [Serializable]
    public class ProcessMapDetails : IDataObject {
        #region Constants

        /// <summary>
        /// Equals the highest slot index plus one (0 to 26). Raise it together with both slot lists
        /// when a field is added.
        /// </summary>
        private const short nNO_FIELDS = 27;

        #endregion
        
        public string ProcessId;
        public string ProcessName;
        public double Version;
        public string ResourceName;
        public string HelpText;
        public string LastModifiedBy;
        /// <summary>
        /// The numeric fields mix widths: Int16 here and for Priority, Transactional and others,
        /// but Int32 for TargetInSecs and Background, and double for Version, Cost and Budget.
        /// Unpacking casts to these exact types, so whatever builds the array must box the matching
        /// type.
        /// </summary>
        public Int16 Algorithm;
        public Int16 ArrowType;
        public Int16 ArrowWeighting;
        public string Category;
        public Int32 TargetInSecs;
        public Int16 Priority;
        public Int16 Transactional;
        public Int32 Background;
        public double Cost;
        public DateTime CreateDate;
        public DateTime ChangeDate;
        public string Description;
        public Int16 StatusInDB;
        public string AuthorId;
        public bool StraightThrough;
        public string WorkQueueDefinition;
        public double Budget;
        public string DynaminBudget;
        public Int16 ProcessType;
        public string AssociatedCaseID;
        public Int16 VariablePrefix;

        #region Interface methods

        /// <summary>
        /// Pack into an array
        /// </summary>
        public Object[] getFieldDataAsArray() {
            Object[] fieldData = new Object[nNO_FIELDS];

            fieldData[0] = this.ProcessId;
            fieldData[1] = this.ProcessName;
            fieldData[2] = this.Version;
            fieldData[3] = this.ResourceName;
            fieldData[4] = this.HelpText;
            fieldData[5] = this.LastModifiedBy;
            fieldData[6] = this.Algorithm;
            fieldData[7] = this.ArrowType;
            fieldData[8] = this.ArrowWeighting;
            fieldData[9] = this.Category;
            fieldData[10] = this.TargetInSecs;
            fieldData[11] = this.Priority;
            fieldData[12] = this.Transactional;
            // Slot 13 sits between two Int16 slots but holds an Int32. If the array's producer
            // boxes it as Int16 like its neighbours, the unpacking cast throws
            // InvalidCastException.
            fieldData[13] = this.Background;
            fieldData[14] = this.Cost;
            fieldData[15] = this.CreateDate;
            fieldData[16] = this.ChangeDate;
            fieldData[17] = this.Description;
            fieldData[18] = this.StatusInDB;
            fieldData[19] = this.AuthorId;
            fieldData[20] = this.StraightThrough;
            fieldData[21] = this.WorkQueueDefinition;
            fieldData[22] = this.Budget;
            fieldData[23] = this.DynaminBudget;
            fieldData[24] = this.ProcessType;
            fieldData[25] = this.AssociatedCaseID;
            fieldData[26] = this.VariablePrefix;
            
            return fieldData;
        }

        /// <summary>
        /// Number of items in this class considering nested items as one item
        /// </summary>
        public Int32 getNumberOfFields() {
            return nNO_FIELDS;
        }

        /// <summary>
        /// Unpack from an array
        /// </summary>
        public void setFieldDataFromArray(Object[] data) {
            // No length or null check is made. An array shorter than 27 throws
            // IndexOutOfRangeException, and a null in any value-type slot, such as CreateDate at
            // 15 or StraightThrough at 20, throws when unboxed. String slots accept null.
            this.ProcessId = (string)data[0];
            this.ProcessName = (string)data[1];
            this.Version = (double)data[2];
            this.ResourceName = (string)data[3];
            this.HelpText = (string)data[4];
            this.LastModifiedBy = (string)data[5];
            this.Algorithm = (Int16)data[6];
            this.ArrowType = (Int16)data[7];
            this.ArrowWeighting = (Int16)data[8];
            this.Category = (string)data[9];
            this.TargetInSecs = (Int32)data[10];
            this.Priority = (Int16)data[11];
            this.Transactional = (Int16)data[12];
            this.Background = (Int32)data[13];
            this.Cost = (double)data[14];
            this.CreateDate = (DateTime)data[15];
            this.ChangeDate = (DateTime)data[16];
            this.Description = (string)data[17];
            this.StatusInDB = (Int16)data[18];
            this.AuthorId = (string)data[19];
            // Slot 20 must hold a boxed Boolean. A numeric flag such as a boxed 0 or 1 is not
            // converted and throws.
            this.StraightThrough = (Boolean)data[20];
            this.WorkQueueDefinition = (string)data[21];
            this.Budget = (double)data[22];
            this.DynaminBudget = (string)data[23];
            this.ProcessType = (Int16)data[24];
            this.AssociatedCaseID = (string)data[25];
            this.VariablePrefix = (Int16)data[26];
        }

        #endregion // Interface methods
    } // end ProcessMapDetails class
} // end namespace Ralbevel.Spp.PlatformManagerData
