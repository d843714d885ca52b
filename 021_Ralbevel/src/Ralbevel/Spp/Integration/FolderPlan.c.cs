/*
 * Serializable record of a folder's URI, name and creation date, each kept in a private field and
 * returned unchanged.
 */
using System;

namespace Ralbevel.Spp.Integration
{
   [Serializable]
   public  class FolderPlan
    {
        #region Private Member
        private string folderUri;
        private string folderName;
        /// <summary>
        /// Not set by any constructor, so a new instance reports default(DateTime) until a caller
        /// assigns a date.
        /// </summary>
        private DateTime dateCreated;
        #endregion

        #region Public Member
        public string FolderUri
        {
            get { return folderUri; }
            set { folderUri = value; }
        }

       
        public string FolderName
        {
            get { return folderName; }
            set { folderName = value; }
        }

       
        public DateTime DateCreated
        {
            get { return dateCreated; }
            set { dateCreated = value; }
        }
        #endregion
    }
}
