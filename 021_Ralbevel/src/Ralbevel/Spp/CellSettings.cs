using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Layout and content settings for one dashboard cell. Row and Column are not validated, and
    /// RefreshInterval defaults to 0.
    /// </summary>
    [Serializable()]
    public class CellSettings
    {
        #region Vars
        private string m_CellID;
        private CellType m_CellContentType;
        private int m_RefreshInterval;
        private int m_Row;
        private int m_Column;
        private string m_TargetID;
        private string m_TargetCategoryID;
        private string m_TargetName;
        private string m_TargetDialID;
        private string m_TargetDialPage;
        #endregion

        #region Properties

        /// <summary>
        /// Represents the Cell Id
        /// </summary>
        public string CellID
        {
            get { return m_CellID; }
            set { m_CellID = value; }
        }

        /// <summary>
        /// Represents the row of the cell
        /// </summary>
        public int Row
        {
            get { return m_Row; }
            set { m_Row = value; }
        }

        /// <summary>
        /// Represents the column of the cell.
        /// </summary>
        public int Column
        {
            get { return m_Column; }
            set { m_Column = value; }
        }

        /// <summary>
        /// Represents the target id
        /// </summary>
        public string TargetID
        {
            get { return m_TargetID; }
            set { m_TargetID = value; }
        }

        /// <summary>
        /// Represents the target category id
        /// </summary>
        public string TargetCategoryID
        {
            get { return m_TargetCategoryID; }
            set { m_TargetCategoryID = value; }
        }
        /// <summary>
        /// Represents the target name
        /// </summary>
        public string TargetName
        {
            get { return m_TargetName; }
            set { m_TargetName = value; }
        }

        /// <summary>
        /// Represents the target dial id.
        /// </summary>
        public string TargetDialID
        {
            get { return m_TargetDialID; }
            set { m_TargetDialID = value; }
        }

        /// <summary>
        /// Represents the target dial page
        /// </summary>
        public string TargetDialPage
        {
            get { return m_TargetDialPage; }
            set { m_TargetDialPage = value; }
        }
        /// <summary>
        /// Represents the cell's target content type
        /// </summary>
        public CellType CellContentType
        {
            get { return m_CellContentType; }
            set { m_CellContentType = value; }
        }

        /// <summary>
        /// Represents the refresh interval for the cell. 
        /// </summary>
        public int RefreshInterval
        {
            get { return m_RefreshInterval; }
            set { m_RefreshInterval = value; }
        }


        #endregion

        #region Enumerations

        /// <summary>
        /// Kind of content shown in a cell
        /// </summary>
        public enum CellType
        {
            /// <summary>
            /// The explicit values are the stored numbers, so renumbering these changes what saved
            /// settings mean.
            /// </summary>
            Reports = 0,
            Targets = 1
        }

        #endregion
    }
}
