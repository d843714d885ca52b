using System;



namespace Ralbevel.Spp.Integration
{
    #region Entity
    /// <summary>
    /// This entity  is used to determine whether the CRM site credentials provided are valid or not
    /// </summary>
    [Serializable()]
    public class IntegrationSiteValidationResults
    {
        /// <summary>
        /// Defaults to true, so a result that is never filled in reports a valid site.
        /// </summary>
        public bool IsValidSite
        {
            get
            {
                return this.m_IsValidSite;
            }
            set
            {
                this.m_IsValidSite = value;
            }
        }

        private bool m_IsValidSite = true;
        /// <summary>
        /// Empty string and not null when there are no errors.
        /// </summary>
        public string ErrorSummery
        {
            get
            {
                return this.m_ErrorSummery;
            }
            set
            {
                this.m_ErrorSummery = value;
            }
        }
        private string m_ErrorSummery = string.Empty;
    }
    #endregion

}
