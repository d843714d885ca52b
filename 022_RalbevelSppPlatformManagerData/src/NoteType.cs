using System;
using Ralbevel.Spp.PlatformManagerData;
using Ralbevel.Spp;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Summary description for NoteType.
    /// </summary>
    [Serializable]
    public class NoteType: IDataObject
    {
        /// <summary>
        /// Must equal the four entries in getFieldDataAsArray.
        /// </summary>
        private const int nNO_FIELDS = 4;

        /// <summary>
        /// Job id of the note
        /// </summary>
        public string ID;
        /// <summary>
        /// Note text
        /// </summary>
        public string noteDescription;
        /// <summary>
        /// ResourceID of the user entering the note
        /// </summary>
        public string resourceID;
        /// <summary>
        /// Date on which this note entered
        /// </summary>
        public DateTime updatedDate;

        /// <summary>
        /// Number of fields
        /// </summary>
        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        /// <summary>
        /// Field data as array
        /// </summary>
        /// <returns>Field data as array</returns>
        public object[] getFieldDataAsArray()
        {
            // The order here must match the indexes read in setFieldDataFromArray.
            object[] ret = { ID, noteDescription, resourceID, updatedDate };

            return (ret);
        }// getFieldDataAsArray

        /// <summary>
        /// Sets field data using an array
        /// </summary>
        /// <param name="data">field data array</param>
        public void setFieldDataFromArray(object[] data)
        {
            // updatedDate needs a boxed DateTime at index 3; null there throws.
            this.ID = (string)data[0];
            this.noteDescription = (string)data[1];
            this.resourceID = (string)data[2];
            this.updatedDate = (DateTime)data[3];
        }//setFieldDataFromArray
    }// NoteType
}
