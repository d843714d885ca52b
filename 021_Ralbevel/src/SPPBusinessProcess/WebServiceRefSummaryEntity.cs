/*
 * Holds a web service reference's ID, name, category ID, latest proxy DLL name and settings,
 * exposed through plain get/set properties with no validation or defaults.
 */
using System;

using Ralbevel.Spp;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Serializable means every field is serialized with the object, so the referenced settings
    /// entity must also be serializable.
    /// </summary>
    [Serializable]
    public class WebServiceRefSummaryEntity
    {
        private String m_ID;
        private String m_Name;
        private String m_CategoryID;
        private String m_LatestDLLName;
        private WebServiceSettingsEntity m_Settings;

        public WebServiceRefSummaryEntity()
        {
        }

        ~WebServiceRefSummaryEntity()
        {
        }

        /// <summary>
        /// Returns Name as is, so the result is null until Name is set.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        public virtual void Dispose()
        {
        }


        #region Public Properties
        public String ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public String CategoryID
        {
            get { return m_CategoryID; }
            set { m_CategoryID = value; }
        }

        /// <summary>
        /// Backed by m_LatestDLLName, whose name differs from the property's.
        /// </summary>
        public String LatestProxyDLLName
        {
            get { return m_LatestDLLName; }
            set { m_LatestDLLName = value; }
        }

        public WebServiceSettingsEntity Settings
        {
            get { return m_Settings; }
            set { m_Settings = value; }
        }
        #endregion
    }
}
