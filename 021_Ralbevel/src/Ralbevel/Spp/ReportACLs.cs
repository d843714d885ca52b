/*
 * Holds one access entry: an integer access type, a resource id and name, and a mode string.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    /// <summary>
    /// Represents a row in the acl table in the tadb
    /// </summary>
    public class ReportACLs
    {
        /// <summary>
        /// Strings start as empty strings rather than null, and AccessType starts at zero, so a
        /// fresh entry can be read or compared without null checks.
        /// </summary>
        public ReportACLs()
        {
            AccessType = 0;
            ResourceID = "";
            ResourceName = "";
            Mode = "";
        }


        #region Destructor
        ~ReportACLs()
        {
        }
        #endregion
        #region private properties
        /// <summary>
        /// Accepts any int, and the class defines no named access values.
        /// </summary>
        private int m_AccessType;
        public int AccessType
        {
            get { return m_AccessType; }
            set { m_AccessType = value; }
        }

        private string m_ResourceID;
        public string ResourceID
        {
            get { return m_ResourceID; }
            set { m_ResourceID = value; }
        }

        private string m_ResourceName;
        public string ResourceName
        {
            get { return m_ResourceName; }
            set { m_ResourceName = value; }
        }
        private string m_Mode;
        public string Mode
        {
            get { return m_Mode; }
            set { m_Mode = value; }
        }
        #endregion
    }
}
