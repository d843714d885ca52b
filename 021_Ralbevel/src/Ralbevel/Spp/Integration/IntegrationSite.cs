/*
 * Serializable settings for one integration site: identity, add-in ID, name, location, web service
 * URL, user name and password, online flag, settings array and category. The default constructor
 * sets every string field to empty except the user name, password and category. It leaves the
 * settings array null and LastModifiedDate at DateTime.MinValue, and gives the category a fixed
 * ID. All properties read and write their fields unchanged.
 */
using System;

namespace Ralbevel.Spp.Integration
{
    /// <summary>
	/// Summary description for IntegrationSiteEntity.
	/// </summary>
	[Serializable]
	public class IntegrationSite
	{
        string m_ID;
        string m_AddInID;
        string m_Name;
        string m_Location;
        string m_WebServiceURL;
        DateTime m_LastModifiedDate;
        string m_LastModifiedResource;
        /// <summary>
        /// The constructor leaves this null, unlike most of the string fields.
        /// </summary>
        IntegrationSiteSetting[] m_IntegrationSiteSettings;
        string m_CategoryID;
        /// <summary>
        /// Backs Online, which is false until set.
        /// </summary>
        bool online;

        /// <summary>
        /// Not set by the constructor, so it starts null, as does the password.
        /// </summary>
        string userName;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        string password;

        public string Password
        {
            get { return password; }
            set { password = value; }
        }


        /// <summary>
        /// gets and sets online status
        /// </summary>
        public bool Online
        {
            get { return online; }
            set { online = value; }
        }

        public string ID
        {
            get	{ return m_ID; }
            set	{ m_ID = value; }
        }

        public string AddInID
        {
            get	{ return m_AddInID; }
            set	{ m_AddInID = value; }
        }

        public string Name
        {
            get	{ return m_Name; }
            set	{ m_Name = value; }
        }

        public string Location
        {
            get	{ return m_Location; }
            set	{ m_Location = value; }
        }

        public string WebServiceURL
        {
            get	{ return m_WebServiceURL; }
            set	{ m_WebServiceURL = value; }
        }

        public DateTime LastModifiedDate
        {
            get	{ return m_LastModifiedDate; }
            set	{ m_LastModifiedDate = value; }
        }

        public string LastModifiedResource
        {
            get	{ return m_LastModifiedResource; }
            set	{ m_LastModifiedResource = value; }
        }

        public IntegrationSiteSetting[] IntegrationSiteSettings
        {
            get	{ return m_IntegrationSiteSettings; }
            set	{ m_IntegrationSiteSettings = value; }
        }

        
        public string CategoryID
        {
            get	{ return m_CategoryID; }
            set	{ m_CategoryID = value; }
        }

        // Default Constructor
        public IntegrationSite()
        {
            m_ID = string.Empty;
            m_AddInID = string.Empty;
            m_Name = string.Empty;
            m_Location = string.Empty;
            m_WebServiceURL = string.Empty;
            m_LastModifiedResource = string.Empty;
            // The default category is the same string as CategoryType.DEFAULT_CATEGORY_ID but is
            // written out here rather than referenced. A change to that constant does not reach
            // this default.
            m_CategoryID = "201F370CA5164F76ADDD8EEEFF666AF7";
        }
    }
}
