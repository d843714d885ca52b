/*
 * Holds two serializable data holders and a static XPath helper. XPathHelper.Select parses an XML
 * string, evaluates an XPath expression against it and returns the text of the last node the
 * expression matches.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.XPath;
using Ralbevel.Spp;

namespace Ralbevel.Spp
{
    [Serializable()]
    public class MobileDeviceSettingsEntity
    {
        public WP7DeviceSettingsEntity WP7DeviceSettingsEntity;

        public FacebookSettingsEntity FacebookSettingsEntity;

        public IPhoneDeviceSettingsEntity IPhoneDeviceSettingsEntity;
        public string dashBoardID;
    }

    [Serializable()]
    public class LoopOutput
    {
        public int UpdatedIndex
        {
            get { return updatedIndex; }
            set { updatedIndex = value; }
        }
        public bool RowFound
        {
            get { return rowFound; }
            set { rowFound = value; }
        }
        public ComplexVarColumnMapping[] VarMappings
        {
            get { return varMappings; }
            set { varMappings = value; }
        }
        /// <summary>
        /// The finalizer and Dispose have empty bodies. None of the three fields needs releasing.
        /// </summary>
        ~LoopOutput()
        {
        }
        public virtual void Dispose()
        {

        }

        int updatedIndex;
        bool rowFound;
        ComplexVarColumnMapping[] varMappings;
    }

    /// <summary>
    /// This class is responsible for helper methods which can be called to extract data from xml.
    /// </summary>
    public static class XPathHelper
    {

        #region Public Access
        /// <summary>
        /// Method to extract value from xml. 
        /// </summary>
        /// <param name="xmlValue">xml value from which the data will be extracted.</param>
        /// <param name="path">xpath to locate a particular element</param>
        /// <returns>string containg the required value.</returns>
        public static string Select(string xmlValue, string path)
        {
            // Stays empty when the path matches nothing, so no match and a match whose text is
            // empty both return "".
            string strValue = string.Empty;
            using (System.IO.StringReader stringReader = new System.IO.StringReader(xmlValue))
            {
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // Ignore skips a DOCTYPE instead of throwing, as the default Prohibit setting
                // would. The null resolver means no external entity or schema is fetched while
                // reading.
                readerSettings.DtdProcessing = DtdProcessing.Ignore;
                readerSettings.XmlResolver = null;
                // Reading happens here, so malformed XML throws XmlException at this line. An
                // invalid path throws XPathException at Compile, and a null xmlValue throws
                // earlier, when the StringReader is created.
                var xmlPath = new XPathDocument(XmlReader.Create(stringReader, readerSettings));
		var pathNavigator = xmlPath.CreateNavigator();
                var pathExpression = pathNavigator.Compile(path);
                XPathNodeIterator nodeIterator = pathNavigator.Select(pathExpression);


                // Each match overwrites strValue, so the last node in document order wins. For
                // example, "<a><b>1</b><b>2</b></a>" with "/a/b" returns "2".
                while (nodeIterator.MoveNext())
                {
                    XPathNavigator nav2 = nodeIterator.Current.Clone();
                    // An element's Value joins the text of all its descendants, so
                    // "<b>x<c>y</c></b>" yields "xy".
                    strValue = nav2.Value;
                }
            }

            return strValue;
        }


        #endregion
    }
}
