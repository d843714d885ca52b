/*
 * Holds a web service's summary reference, URL, last modifier and modified date, overwrite flag,
 * category and settings as plain properties.
 */
using System;
using Ralbevel.Spp;

namespace SPPBusinessProcess
{
	/// <summary>
	/// The WebServiceRefEntity is used as a wrapper for actual Web Service Code. It contains the
	/// Code for the actual web service. And the web service name. 
	/// </summary>
    [Serializable]
    public class WebServiceRefEntity
    {
        /// <summary>
        /// Sets nothing, so the references start null, OverwriteExisting starts false and
        /// LastModifiedDate starts at DateTime.MinValue.
        /// </summary>
        public WebServiceRefEntity()
        {
        }

        #region IDispossable Members
        /// <summary>
        /// Has an empty virtual body, as does the finalizer, so neither releases anything.
        /// </summary>
        public virtual void Dispose()
        {

        }
        #endregion

        #region Destructor
        ~WebServiceRefEntity()
        {
        }
        #endregion
        #region private properties
        private WebServiceRefSummaryEntity m_Ref;
        private string m_URL;
        private ResourceRefEntity m_LastModifiedResource;
        /// <summary>
        /// DateTime cannot be null, so an unset date reads as DateTime.MinValue rather than as
        /// missing.
        /// </summary>
        private DateTime m_LastModifiedDate;
        private bool m_OverwriteExisting;
        /// <summary>
        /// Backs the Category property, whose name differs from this field's name.
        /// </summary>
        private CategoryRefEntity m_CategoryRef;
        private WebServiceSettingsEntity m_Settings;

        public WebServiceRefSummaryEntity Ref
        {
            get { return m_Ref; }
            set { m_Ref = value; }
        }

        public String URL
        {
            get { return m_URL; }
            set { m_URL = value; }
        }

        public ResourceRefEntity LastModifiedResource
        {
            get { return m_LastModifiedResource; }
            set { m_LastModifiedResource = value; }
        }

        public DateTime LastModifiedDate
        {
            get { return m_LastModifiedDate; }
            set { m_LastModifiedDate = value; }
        }

        /// <summary>
        /// A plain flag: this class only stores it and acts on nothing.
        /// </summary>
        public bool OverwriteExisting
        {
            get { return m_OverwriteExisting; }
            set { m_OverwriteExisting = value; }
        }

		public CategoryRefEntity Category
		{
			get { return m_CategoryRef; }
			set { m_CategoryRef = value; }
		}
        public WebServiceSettingsEntity Settings
        {
            get { return m_Settings; }
            set { m_Settings = value; }
        }
        #endregion
    }
}
