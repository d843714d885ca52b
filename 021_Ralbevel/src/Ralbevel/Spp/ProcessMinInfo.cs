using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Entity to hold minimal info about a Process
    /// </summary>
    [Serializable()]
    public class ProcessMinInfo
    {
        #region Vars
        
        private string processId;
        private string processName;
        private string categoryId;
        private string categoryName;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for the ProcessMinInfo object
        /// </summary>
        public ProcessMinInfo()
        {
            processId = string.Empty;
            processName = string.Empty;
            categoryId = string.Empty;
            categoryName = string.Empty;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Property for processId
        /// </summary>
        public string ProcessId
        {
            get { return processId; }
            set { processId = value; }
        }
        /// <summary>
        /// Property for processName
        /// </summary>
        public string ProcessName
        {
            get { return processName; }
            set { processName = value; }
        }
        /// <summary>
        /// property for categoryId
        /// </summary>
        public string CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }
        /// <summary>
        /// property for categoryName
        /// </summary>
        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }
        #endregion
    }
}
