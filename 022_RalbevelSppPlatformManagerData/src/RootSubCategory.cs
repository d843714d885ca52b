using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// This class is used to make the RootSubCategory object available 
    /// for array\DataObjectHelper conversions.
    /// </summary>
    [Serializable]
    public class RootSubCategory : IDataObject {
        #region Constants

        /// <summary>
        /// The packing method allocates a literal 2 rather than this constant, so both must change
        /// together.
        /// </summary>
        private const Int16 NO_FIELDS = 2;

        #endregion
        
        public string CategoryId;
        public string CategoryName;

        #region Interface methods

        /// <summary>
        /// Pack into an array
        /// </summary>
        public Object[] getFieldDataAsArray() {
            Object[] fieldData = new Object[2];

            fieldData[0] = this.CategoryId;
            fieldData[1] = this.CategoryName;

            return fieldData;
        }

        /// <summary>
        /// Number of items in this class considering nested items as one item
        /// </summary>
        public Int32 getNumberOfFields() {
            return NO_FIELDS;
        }

        /// <summary>
        /// Unpack from an array
        /// </summary>
        public void setFieldDataFromArray(Object[] memberData) {
            // The as casts leave a field null, instead of throwing, when a slot holds a non-string
            // or null.
            CategoryId = memberData[0] as string;
            CategoryName = memberData[1] as string;
        }

        #endregion // Interface methods
    } // end RootSubCategory class
} // end namespace Ralbevel.Spp.PlatformManagerData
