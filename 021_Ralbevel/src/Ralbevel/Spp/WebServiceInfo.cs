/*
 * Holds a web service's id, name and proxies path as three settable strings, all null until
 * assigned; nothing here checks that the path exists.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class WebServiceInfo
    {
        #region Fields

        private string m_WebServiceId;
        private string m_WebServiceName;
        private string m_ProxiesPath;

        #endregion
        #region Properties

        /// <summary>
        /// The property is spelled WebServiceID, while its backing field uses Id.
        /// </summary>
        public string WebServiceID
        {
            get { return m_WebServiceId; }
            set { m_WebServiceId = value; }
        }

        public string WebServiceName
        {
            get { return m_WebServiceName; }
            set { m_WebServiceName = value; }
        }

        public string ProxiesPath
        {
            get { return m_ProxiesPath; }
            set { m_ProxiesPath = value; }
        }

        #endregion
    }
}
