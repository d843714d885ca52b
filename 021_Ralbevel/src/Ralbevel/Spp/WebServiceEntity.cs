/*
 * Serializable record of a web service: ID, name, category ID, URL, latest proxy file and settings
 * XML. The constructor sets all six strings to empty, so a new instance returns no nulls until a
 * setter assigns one.
 */
using System;
using System.Xml.Serialization;

namespace Ralbevel.Spp
{
    [Serializable]
    public class WebServiceEntity
    {
        string id;
        string name;
        string categoryID;
        string url;
        string latestProxyFile;
        /// <summary>
        /// Held as raw text; the class neither parses it nor checks that it is well-formed XML.
        /// </summary>
        string settingsXML;

        public WebServiceEntity()
        {
            id = string.Empty;
            name = string.Empty;
            categoryID = string.Empty;
            url = string.Empty;
            latestProxyFile = string.Empty;
            settingsXML = string.Empty;
        }

        /// <summary>
        /// The setters take any value, null included, and the getters return it unchanged, so the
        /// empty defaults hold only until the first assignment.
        /// </summary>
        public string ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public string CategoryID
        {
            get
            {
                return categoryID;
            }
            set
            {
                categoryID = value;
            }
        }

        /// <summary>
        /// Not validated as a URL.
        /// </summary>
        public string URL
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }

        public string LatestProxyFile
        {
            get
            {
                return latestProxyFile;
            }
            set
            {
                latestProxyFile = value;
            }
        }

        public string SettingsXML
        {
            get
            {
                return settingsXML;
            }
            set
            {
                settingsXML = value;
            }
        }
    }
}
