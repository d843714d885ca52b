/*
 * Holds the settings for calling a web service: credentials, endpoint URL, and WCF and RESTful
 * flags.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class WebServiceSettingsEntity
    {
        private string m_UserName;
        private string m_Password;
        private string m_EndPointURL;
        private bool   wcfEnabled;
        private bool   restfulWebService;

        public WebServiceSettingsEntity()
        {
            // Only the credentials get empty strings; EndPointURL stays null and both flags stay
            // false until set.
            m_UserName = string.Empty;
            m_Password = string.Empty;
        }

        public string UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }

        public string Password
        {
            get { return this.m_Password; }
            set { this.m_Password = value; }
        }

        public string EndPointURL
        {
            get { return this.m_EndPointURL; }
            set { this.m_EndPointURL = value; }
        }

        public bool WCFEnabled
        {
            get { return this.wcfEnabled; }
            set { this.wcfEnabled = value; }
        }

        public bool RestfulWebService
        {
            get { return this.restfulWebService; }
            set { this.restfulWebService = value; }
        }
    }
}
