namespace Ralbevel.Spp
{
    using System;
    using System.Xml;   
    using System.Net;
    using System.Collections;
    using SppCommon.CopyWs;
    using System.Collections.Generic;
    using Ralbevel.Spp.Integration;
    using Microsoft.SharePoint.Client;
    using System.Text.RegularExpressions;
    using SppCommon;

    /// <summary>
    /// Helper class that performs various actions on Sharepoint Online.
    /// </summary>
    public partial class SharePointOnlineHelper : ISharePointOnline
    {
        #region Constants
        /// <summary>
        /// ProcessResult treats any first grandchild text other than this value as a failure and
        /// throws it as the exception message.
        /// </summary>
        private const string ErrorCode = "0x00000000";
        /// <summary>
        /// Group 1 captures the text between the braces after a digit and ";#", so "1;#{ab-cd}"
        /// yields "ab-cd"; only the first match is used.
        /// </summary>
        private const string ExpressUniqueId = "\\d;#{(.*?)}";
        /// <summary>
        /// Applied to the web service proxies' Timeout, which is in milliseconds, so about 11.5
        /// days and in practice no limit.
        /// </summary>
        private const int maxTimeOut = 999999999;
        #endregion Constants

        /// <summary>
        /// Get the Xml node namespace.
        /// </summary>
        /// <param name="node">An XmlNode object.</param>
        /// <returns>The node namespace.</returns>
        private XmlNamespaceManager GetNamespace(XmlNode node)
        {
            // Both prefixes must be registered because the XmlQuery paths use rs: and z:, and
            // selecting with an unknown prefix throws.
            XmlNamespaceManager list = new XmlNamespaceManager(node.OwnerDocument.NameTable);
            list.AddNamespace(XmlQuery.RowSetKey, XmlQuery.RowSetValue);
            list.AddNamespace(XmlQuery.RowSetSchemaKey, XmlQuery.RowSetSchemaValue);
            return list;
        }

        /// <summary>
        /// Parse a unique Id.
        /// </summary>
        /// <param name="uniqueId">A given unique id.</param>
        /// <returns>The parsed unique id.</returns>
        private string ParseUniqueId(string uniqueId)
        {
            // On no match this returns an empty string rather than throwing, so callers cannot
            // tell a missing id from an empty one.
            Regex rg = new Regex(ExpressUniqueId);
            Match ms = rg.Match(uniqueId);
            if (ms.Success)
            {
                return ms.Groups[1].Value;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Process an Xml node.
        /// </summary>
        /// <param name="result">An XmlNode object.</param>
        public void ProcessResult(XmlNode result)
        {
            // Only the first child and its first child are inspected; empty results pass without
            // error.
            if (result.ChildNodes.Count > 0)
            {
                XmlNode child = result.ChildNodes[0];
                if (child.ChildNodes.Count > 0)
                {
                    XmlNode grandChilden = child.ChildNodes[0];
                    if (grandChilden.InnerText != ErrorCode)
                    {
                        throw new Exception(grandChilden.InnerText);
                    }
                }
            }
        }

        /// <summary>
        /// Build Query Xml node to get the last modified item.
        /// </summary>
        /// <returns>The required Xml node.</returns>
        public XmlNode BuildQueryCamlToGetLastModifiedItem()
        {
            XmlDocument doc = new XmlDocument();
            // The element belongs to a throwaway document, so a caller must import it before
            // appending it to another document.
            XmlElement xmlelement = doc.CreateElement(CamlQuery.QueryWord);
            xmlelement.InnerXml = CamlQuery.ModifiedQuery;
            return xmlelement;
        }

        /// <summary>
        /// Build a query option Xml node to get the last modified item.
        /// </summary>
        /// <returns>The required Xml node.</returns>
        public XmlNode BuildQueryOptionCamlToGetLastModifiedItem()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement xmlelement = doc.CreateElement(CamlQuery.QueryOptionWord);

            xmlelement.InnerXml = CamlQuery.ModifiedQueryOption;
            return xmlelement;
        }

        /// <summary>
        /// Get item Id.
        /// </summary>
        /// <param name="node">An XmlNode object.</param>
        /// <returns>The required item Id.</returns>
        public string GetItemId(XmlNode node)
        {
            XmlNamespaceManager list = GetNamespace(node);
            // Throws NullReferenceException when the response holds no row with an ows_ID
            // attribute.
            return node.SelectSingleNode(XmlQuery.ItemId, list).Value;
        }

        /// <summary>
        /// Get item unique Id.
        /// </summary>
        /// <param name="node">An XmlNode object.</param>
        /// <param name="xpath">An Xpath expression.</param>
        /// <returns>The required item unique Id.</returns>
        public string GetItemUniqueId(XmlNode node, string xpath)
        {
            XmlNamespaceManager list = GetNamespace(node);
            // Throws NullReferenceException when the xpath matches nothing; a match that fails the
            // pattern gives an empty string.
            string uniqueId = node.SelectSingleNode(xpath, list).Value;
            return ParseUniqueId(uniqueId);
        }

        /// <summary>
        /// Update the query which updating the list.
        /// </summary>
        /// <param name="itemId">The respective item Id.</param>
        /// <returns>The respective Xml node.</returns>
        public XmlNode UpdateQueryForUpdatingList(string itemId)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement xmlelement = doc.CreateElement(CamlQuery.QueryWord);
            // The Query element made above is discarded; only the Batch element is returned.
            xmlelement = doc.CreateElement(CamlQuery.BatchWord);
            // itemId is inserted into the Method markup without escaping, so it must be plain text
            // such as a numeric item id.
            xmlelement.InnerXml = string.Format(CamlQuery.MethodQuery, itemId);
            return xmlelement;
        }

        #region ISharePointOnline Members

        /// <summary>
        /// Upload an office 365 online document.
        /// </summary>
        /// <param name="sppSiteLocation">Name of the saas site.</param>
        /// <param name="fileContent">Intream content.</param>
        /// <param name="TargetLocation">location to upload the content in full document Name.</param>
        /// <param name="DocContentType">Document Content type name.</param>
        /// <param name="DecalreAsARecord">Declare as record Yes/No.</param>
        /// <param name="SourceDocFilePath">name fo the source file.</param>
        /// <param name="userName">username.</param>
        /// <param name="password">password.</param>
        /// <returns>returns val/err.</returns>
        public string UploadOnlineSharepointDocument(string sppSiteLocation, byte[] fileContent, string TargetLocation, string DocContentType, bool DecalreAsARecord, string SourceDocFilePath, string userName, string password)
        {
            string returnVal = string.Empty;
            ListItem file =null;
            // Stripping a trailing slash keeps FolderPath from holding a doubled slash when the
            // site URL ends in "/".
            sppSiteLocation = RemoveTrailingSlash(sppSiteLocation);

            Office365OnlineClaimsHelper objOnlineClaimsHelper = new Office365OnlineClaimsHelper(sppSiteLocation, userName, password);
            using (ClientContext context = new ClientContext(sppSiteLocation))
            {
                // Every request this context sends goes through the claims helper's handler, so it
                // must be attached before the first ExecuteQuery.
                context.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(objOnlineClaimsHelper.clientContext_ExecutingWebRequest);

                Web myWeb = context.Web;

                context.Load(myWeb);
                context.ExecuteQuery();

                ListCollection lists = myWeb.Lists;
                // TargetLocation must contain a "/"; with none LastIndexOf returns -1 and
                // Substring throws. For "Docs/a.txt" the folder is "Docs".
                int endOfSite = TargetLocation.LastIndexOf("/");
                string location = TargetLocation.Substring(0, endOfSite);
                string FolderPath = sppSiteLocation + "/" + location;

                Folder folder = myWeb.GetFolderByServerRelativeUrl(FolderPath);
                FileCreationInformation fileci = new FileCreationInformation();
                fileci.Content = fileContent;
                fileci.Url = TargetLocation;

                // The file has to be created and loaded before ListItemAllFields can be read from
                // it.
                File uploadedDocFile = folder.Files.Add(fileci);
                context.Load(uploadedDocFile);
                context.ExecuteQuery();

                file = uploadedDocFile.ListItemAllFields;
                    context.Load(lists);
                    context.ExecuteQuery();

                // Takes the first document library on the site, which need not be the library the
                // file was uploaded to.
                List mylist = GetListOfType(lists, BaseType.DocumentLibrary);

                    context.Load(mylist, x => x.ContentTypes);
                    context.ExecuteQuery();

                // Name comparison ignores case; when no content type matches, the item keeps its
                // default content type and is still updated.
                foreach (ContentType type in mylist.ContentTypes)
                {
                    if (string.Compare(type.Name, DocContentType, true) == 0)
                    {
                        file[OnlineConstants.contentTypeId] = type.Id;
                        break;
                    }
                }
                
                file.Update();
                    context.Load(file);
                    context.ExecuteQuery();
                    // Returns the numeric list item id as text, not the item's unique id.
                    returnVal = file.Id.ToString();
            }
           return returnVal;
        }

        /// <summary>
        /// Get the list name.
        /// </summary>
        /// <param name="siteLocation">Entire site location.</param>
        /// <param name="targetLocation">location to which document has to be uploaded.</param>
        /// <returns>List name.</returns>
        public string GetListName(string siteLocation, string targetLocation)
        {
            string strippedUrl = targetLocation.Replace(siteLocation, string.Empty);

            Regex rg = new Regex("/(.*?)/");
            Match ms = rg.Match(strippedUrl);
            if (ms.Success)
            {
                return ms.Groups[1].Value;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Get the online credentials.
        /// </summary>
        /// <param name="userName">User name.</param>
        /// <param name="password">Password.</param>
        /// <returns>Online credentials.</returns>
        public ICredentials GetOnlineCredentials(string userName, string password)
        {
            // Plain network credentials; the claims helper is not used by the web service calls
            // that take these.
            NetworkCredential networkCredentials = new NetworkCredential(userName, password);

            return networkCredentials;
        }

        /// <summary>
        /// Get the integration data's event categories.
        /// </summary>
        /// <param name="parentCategory">A parent integration event category.</param>
        /// <param name="serverUrl">Server URL.</param>
        /// <param name="userName">User name.</param>
        /// <param name="passWord">Password.</param>
        /// <returns>Event categories.</returns>
        public IntegrationEventCategory[] GetIntegrationEventCategories(IntegrationEventCategory parentCategory, string serverUrl, string userName, string passWord)
        {
            IntegrationEventCategory[] integrationEventCategories= null;
            ArrayList childCategoryList = new ArrayList();
            try
            {
                Office365OnlineClaimsHelper objOnlineClaimsHelper = new Office365OnlineClaimsHelper(serverUrl, userName, passWord);
                using (ClientContext context = new ClientContext(serverUrl))
                {

                    context.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(objOnlineClaimsHelper.clientContext_ExecutingWebRequest);

                    Web myWeb = context.Web;
                    context.Load(myWeb.Lists);
                    context.ExecuteQuery();

                    ListCollection myLists = myWeb.Lists;
                   
                   int basetype = parentCategory.Type;
                   if (myLists != null)
                   {
                       foreach (List list in myLists)
                       {
                           // parentCategory.Type is compared with the list template number, so a
                           // category's Type must hold a template id.
                           if (list.BaseTemplate == basetype)
                           {
                               IntegrationEventCategory childCategory = new IntegrationEventCategory();
                               childCategory.ID = Convert.ToString(list.Id);
                               childCategory.Name = list.Title;
                               childCategory.IsParentCategory = false;
                               childCategory.Type = parentCategory.Type;
                               childCategoryList.Add(childCategory);
                           } 
                       }                       
                   }
                   integrationEventCategories = (IntegrationEventCategory[])childCategoryList.ToArray(typeof(IntegrationEventCategory));

                 }
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this line.
                throw ex;
            }

            return integrationEventCategories;
        }

        /// <summary>
        /// Get the integration metadata.
        /// </summary>
        /// <param name="integrationEventData">An IntegrationEvent object.</param>
        /// <param name="serverUrl">Server URL.</param>
        /// <param name="userName">User name.</param>
        /// <param name="passWord">Password.</param>
        /// <returns>Integration data.</returns>
        public IntegrationData[] GetIntegrationMetaData(IntegrationEvent integrationEventData, string serverUrl, string userName, string passWord)
        {
            // Returns null when EventSource is null, and an empty array when the list has no
            // fields.
            ArrayList fieldList = new ArrayList();
            IntegrationData[] integrationData = null;

            try
            {

                Office365OnlineClaimsHelper objOnlineClaimsHelper = new Office365OnlineClaimsHelper(serverUrl, userName, passWord);
                using (ClientContext context = new ClientContext(serverUrl))
                {
                    // Checked inside the using block, so the context is already created and
                    // disposed when this throws.
                    if (integrationEventData == null)
                    {
                        throw new ArgumentException(SppCommon.Strings.E_SHPONLINE_INTEGRATION_DATA_ARE_EMPTY);
                    }

                    if (integrationEventData.EventSource != null)
                    {
                        context.ExecutingWebRequest += new EventHandler<WebRequestEventArgs>(objOnlineClaimsHelper.clientContext_ExecutingWebRequest);

                        ListCollection lists = context.Web.Lists;

                        // EventSourceID must be a GUID string; otherwise the Guid constructor
                        // throws FormatException.
                        Guid proxyID = new Guid(integrationEventData.EventSource.EventSourceID);
                        List list = lists.GetById(proxyID);

                        // GetById only builds a deferred reference; an unknown id fails at
                        // ExecuteQuery.
                        FieldCollection fields = list.Fields;

                        context.Load(fields);
                        context.ExecuteQuery();

                        foreach (Field field in fields)
                        {
                            IntegrationData data = new IntegrationData();
                            data.Hidden = field.Hidden;
                            data.Name = field.Title;
                            // StaticName is the internal field name that list item updates refer
                            // to, whereas Title is only for display.
                            data.RuntimeName = field.StaticName;
                            data.Required = field.Required;
                            data.Type = field.TypeAsString; 
                            data.Description = field.Description;
                            data.ReadOnly = field.ReadOnlyField; 
                            fieldList.Add(data);
                        }           
                       
                        integrationData = (IntegrationData[])fieldList.ToArray(typeof(IntegrationData));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return integrationData;
        }

        /// <summary>
        /// Get the base list name of the given parent category.
        /// </summary>
        /// <param name="parentCategoryName">A parent category name.</param>
        /// <returns>Baset list name.</returns>
        private string GetBaseListName(string parentCategoryName)
        {
            // Maps display category names to list template names; unknown names pass through
            // unchanged.
            string baseName = parentCategoryName;
            switch (baseName)
            {
                case OnlineConstants.SHAREPOINT_ONLINE_DOCUMENT_LIBRARIES:
                    baseName = OnlineConstants.SHAREPOINT_ONLINE_DOCUMENT_LIBRARY;
                    break;
                case OnlineConstants.SHAREPOINT_ONLINE_FORM_LIBRARIES:
                    baseName = OnlineConstants.SHAREPOINT_ONLINE_XMLFORM;
                    break;
                case OnlineConstants.SHAREPOINT_ONLINE_WIKI_PAGE_LIBRARIES:
                    baseName = OnlineConstants.SHAREPOINT_ONLINE_WEBPAGE_LIBRARY;
                    break;
                case OnlineConstants.SHAREPOINT_ONLINE_PICTURE_LIBRARIES:
                    baseName = OnlineConstants.SHAREPOINT_ONLINE_PICTURE_LIBRARY;
                    break;
                case OnlineConstants.SHAREPOINT_ONLINE_CALENDAR:
                    baseName = OnlineConstants.SHAREPOINT_ONLINE_EVENTS;
                    break;
                case OnlineConstants.SHAREPOINT_ONLINE_DISCUSSION_BOARD:
                    baseName = OnlineConstants.SHAREPOINT_ONLINE_DISCUSSIONBOARD;
                    break;
                case OnlineConstants.SHAREPOINT_ONLINE_PROJECT_TASKS:
                    baseName = OnlineConstants.SHAREPOINT_ONLINE_GANTT_TASKS;
                    break;
                case OnlineConstants.SHAREPOINT_ONLINE_ISSUE_TRACKING:
                    baseName = OnlineConstants.SHAREPOINT_ONLINE_ISSUETRACKING;
                    break;
                case OnlineConstants.SHAREPOINT_ONLINE_CUSTOM_LIST:
                    baseName = OnlineConstants.SHAREPOINT_ONLINE_GENERIC_LIST;
                    break;
                case OnlineConstants.SHAREPOINT_ONLINE_CUSTOM_LIST_DATASHEET_VIEW:
                    baseName = OnlineConstants.SHAREPOINT_ONLINE_CUSTOM_GRID;
                    break;
                default:
                    baseName = parentCategoryName;
                    break;

            }

            return baseName;
        }

        /// <summary>
        /// Get the base type of the given list.
        /// </summary>
        /// <param name="ListType">A Sharepoint List type.</param>
        /// <returns>The respective base type.</returns>
        private BaseType GetBaseType(short ListType)
        {
            // Template numbers not listed here map to BaseType.Invalid.
            switch (ListType)
            {
                case 119:
                case 101:
                case 109:
                case 115: return BaseType.DocumentLibrary;

                case 103:
                case 104:
                case 105:
                case 106:
                case 107:
                case 108:
                case 150:
                case 1200: return BaseType.GenericList;

                case 1100:
                    return BaseType.Issue;

                case 102:
                    return BaseType.Survey;

                case 100:
                case 120:
                    return BaseType.GenericList;
                default:
                    return BaseType.Invalid;
            }
        }

        /// <summary>
        /// Add an integration site item.
        /// </summary>
        /// <param name="integrationSite">An IntegrationSite object.</param>
        /// <param name="list">A integration event category object.</param>
        /// <param name="fields">Integration data fields.</param>
        /// <param name="sourceDocFilePath">Source file path.</param>
        /// <param name="documentContents">Byte array contents.</param>
        /// <param name="documentName">Name of the document.</param>
        /// <param name="relativePath">Relative path of the document on SharePont.</param>
        /// <param name="overWrite">Flag to indicate to overwrite.</param>
        /// <returns>The respective document Id.</returns>
        public string AddItem(IntegrationSite integrationSite, IntegrationEventCategory list, IntegrationData[] fields, string sourceDocFilePath, byte[] documentContents, string documentName, string relativePath, bool overWrite)
        {
            string documentId = string.Empty;

            // Only the first three arguments are passed to AddItemInternal; the document content,
            // name, path and overwrite flag are not used by that overload.
            documentId = this.AddItemInternal(integrationSite, list, fields);

            return documentId;
        }

        /// <summary>
        /// Get the field value.
        /// </summary>
        /// <param name="field">An Integration field data.</param>
        /// <returns>The respective field value.</returns>
        private string GetFieldValue(IntegrationData field)
        {
            string fieldValue = string.Empty;

            // DateTime values are written in the format SharePoint list fields expect; everything
            // else uses ToString, and null becomes empty.
            if (field.Value is DateTime)
            {
                //Convert Date into ISO format as stored in Sharepoint List
                fieldValue = (((DateTime)field.Value).ToString(OnlineConstants.DATE_TIME_FORMAT));
            }
            else
            {
                fieldValue = field.Value == null ? string.Empty : field.Value.ToString();
            }
             

            return fieldValue;
        }

        /// <summary>
        /// Add an integration site item.
        /// </summary>
        /// <param name="site">An IntegrationSite object.</param>
        /// <param name="list">A integration event category object.</param>
        /// <param name="fields">Integration data fields.</param>
        /// <returns>The respective document Id.</returns>
        private string AddItemInternal(IntegrationSite site, IntegrationEventCategory list, IntegrationData[] fields)
        {
            // IntegrationSiteSettings must hold the user name at index 1 and the password at index
            // 2, or this throws or reads the wrong settings.
            string userName = site.IntegrationSiteSettings[1].Value;
            string password = site.IntegrationSiteSettings[2].Value;
            SharePointOnlineHelper objOnlineClaimsHelper = new SharePointOnlineHelper();
            string documentId = string.Empty;

           using (global::SppCommon.ListsService.Lists objListService = new global::SppCommon.ListsService.Lists())
           {
                objListService.Url = site.Location + "/_vti_bin/Lists.asmx";
                objListService.Credentials = objOnlineClaimsHelper.GetOnlineCredentials(userName, password);

                // Sets credentials on the process-wide default proxy, which affects every later
                // web request in the process.
                WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
                objListService.Timeout = maxTimeOut;

                XmlNode nodeView = objListService.GetListAndView(list.ID, string.Empty);

                // GetListAndView returns the list node first and the view node second; their Name
                // attributes hold the list and view ids.
                string strListId = nodeView.ChildNodes[0].Attributes["Name"].Value;
                string strViewId = nodeView.ChildNodes[1].Attributes["Name"].Value;

                XmlDocument doc = new XmlDocument();
                // OnError=Continue lets the batch proceed past a failing method instead of
                // stopping.
                string[] attributes = new string[] { CamlQuery.OnErrorWord, CamlQuery.ListVersionWord, CamlQuery.ViewNameWord };
                string[] values = new string[] { CamlQuery.ContinueWord, CamlQuery.ListVersionValue, strViewId };
                XmlElement batchElement = createElement(doc, CamlQuery.BatchWord, attributes, values);

                attributes = new string[] { CamlQuery.IDWord, CamlQuery.CmdWord };
                // Cmd=New adds a new item; the Method ID only labels this method within the
                // batch's results.
                values = new string[] { CamlQuery.IDVersion, CamlQuery.NewWord };
                XmlElement methodElement = createElement(doc, CamlQuery.MethodWord, attributes, values);
                batchElement.AppendChild(methodElement);

                foreach (IntegrationData field in fields)
                {
                    // Field names must be internal names, since the Lists service matches the Name
                    // attribute against them.
                    XmlElement el = doc.CreateElement(CamlQuery.FieldWord);
                    el.SetAttribute(OnlineConstants.NAMETEXT, field.Name);
                    el.InnerText = GetFieldValue(field);
                    methodElement.AppendChild(el);
                }

                //Uploads the item
                XmlNode listItem = objListService.UpdateListItems(list.ID, batchElement);
                if (listItem != null)
                {
                    // Uses the row returned by UpdateListItems itself, so no extra query is needed
                    // to learn the new item's unique id.
                    documentId = GetItemUniqueId(listItem, XmlQuery.ItemUniqueId1);
                }
            }

            return documentId;
        }

        /// <summary>
        /// Create an Xml element.
        /// </summary>
        /// <param name="doc">An Xml document.</param>
        /// <param name="elementName">Xml element name.</param>
        /// <param name="keys">Array of keys.</param>
        /// <param name="values">Array of values.</param>
        /// <returns>The required XmlElement.</returns>
        private XmlElement createElement(XmlDocument doc, string elementName, string[] keys, string[] values)
        {
            XmlElement el = doc.CreateElement(elementName);

            // values must have at least as many entries as keys, or indexing throws.
            for (int counter = 0; counter < keys.Length; counter++)
            {
                el.SetAttribute(keys[counter], values[counter]);
            }
            return el;
        }

        /// <summary>
        /// Get a list by the specified Id within the collection.
        /// </summary>
        /// <param name="clists">A given list collection.</param>
        /// <param name="listID">A given unique list Id.</param>
        /// <returns>A List object.</returns>
        private List GetById(ListCollection clists, Guid listID)
        {
            List matchingList = null;

            // No break is used, so the last list with a matching id wins.
            foreach (List list in clists)
            {
                if (list.Id == listID)
                {
                    matchingList = list;
                }
            }

            return matchingList;
        }

        /// <summary>
        ///  Get a list of a specific type.
        /// </summary>
        /// <param name="clists">A given list collection.</param>
        /// <param name="lstType">A base Sharepoint List type.</param>
        /// <returns>A required List object.</returns>
        private List GetListOfType(ListCollection clists, BaseType lstType)
        {
            List matchingList = null;

            // Returns null when no list has the requested base type; callers that dereference the
            // result then throw.
            foreach (List list in clists)
            {
                if (list.BaseType == lstType)
                {
                    matchingList = list;
                    break;
                }
            }

            return matchingList;
        }

        /// <summary>
        /// Get the list category name.
        /// </summary>
        /// <param name="CategoryName">An event category name.</param>
        /// <returns>The respective list category name.</returns>
        private string GetListCategoryName(string CategoryName)
        {
            // Only the exact, case-sensitive string "Form Templates" is mapped.
            if (CategoryName == OnlineConstants.FORMTEMPLATES)
            {
                CategoryName = OnlineConstants.FORMSERVERTEMPLATES;
            }

            return CategoryName;
        }

        /// <summary>
        /// Remove trailing slash if any in the URL.
        /// </summary>
        /// <param name="url">URL path.</param>
        /// <returns>URL path.</returns>
        public string RemoveTrailingSlash(string url)
        {
            // Removes only one trailing slash; "a//" becomes "a/".
            if (url.EndsWith("/"))
            {
                url = url.Substring(0, url.LastIndexOf('/'));
            }

            return url;
        }

        /// <summary>
        /// Get the file name from the respective file's field information.
        /// </summary>
        /// <param name="fieldsInfo">Respective file field information.</param>
        /// <returns>The required file name.</returns>
        private string GetFileNameFromField(global::SppCommon.CopyWs.FieldInformation[] fieldsInfo)
        {
            string strFileName = string.Empty;
            if (fieldsInfo != null)
            {
                foreach (global::SppCommon.CopyWs.FieldInformation field in fieldsInfo)
                {
                    // The value of the FileLeafRef field is the file name with its extension; null
                    // input or no match yields an empty string.
                    if (field.InternalName == OnlineConstants.FileLeafRef)
                    {
                        strFileName = field.Value;
                        break;
                    }

                }
            }

            return strFileName;
        }

        /// <summary>
        /// Get the unique Id of a new item.
        /// </summary>
        /// <param name="listName">List name.</param>
        /// <param name="siteUrl">Site URL.</param>
        /// <param name="userName">User name.</param>
        /// <param name="password">Password.</param>
        /// <returns>The respective unique item Id.</returns>
        public string GetUniqueIdOfNewItem(string listName, string siteUrl, string userName, string password)
        {
            global::SppCommon.ListsService.Lists objListService = new global::SppCommon.ListsService.Lists();
            objListService.Credentials = GetOnlineCredentials(userName, password);
            objListService.Url = siteUrl + "/_vti_bin/Lists.asmx";
            WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
            XmlNode modified = BuildQueryCamlToGetLastModifiedItem();
            XmlNode option = BuildQueryOptionCamlToGetLastModifiedItem();

            objListService.Timeout = maxTimeOut;
            // The query orders by Modified descending over all folders, so the first row is the
            // most recently changed item, which need not be the one this caller created.
            XmlNode myListItems = objListService.GetListItems(listName, string.Empty, modified, null, CamlQuery.ListVersionValue, option, string.Empty);

            //Parse unique Id
            return GetItemUniqueId(myListItems, XmlQuery.ItemUniqueId);
        }

        /// <summary>
        /// Get an Item.
        /// </summary>
        /// <param name="siteUrl">Site URL.</param>
        /// <param name="documentLocationUrl">Document field location URL.</param>
        /// <param name="userName">User name.</param>
        /// <param name="password">Password.</param>
        /// <returns>The required byte value of the item.</returns>
        public byte[] GetItem(string siteUrl, string documentLocationUrl, string userName, string password)
        {
            byte[] bytes;
            Copy objCopyService = new Copy();
            objCopyService.Url = siteUrl + OnlineConstants.CopyWebService;
            objCopyService.Credentials = GetOnlineCredentials(userName, password);
            WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
            // This array is replaced by the out parameter; the call never reads it.
            FieldInformation fieldInformation = new FieldInformation();
            FieldInformation[] fieldInformations = new FieldInformation[] { fieldInformation };
            objCopyService.Timeout = maxTimeOut;
            // The file content comes back through the out parameter; the returned field
            // information is not used.
            objCopyService.GetItem(documentLocationUrl, out fieldInformations, out bytes);

            return bytes;
        }

        #endregion

        #region Internal Classes
        internal class CamlQuery
        {
            /// <summary>
            /// Newest first, so the first returned row is the most recently modified item.
            /// </summary>
            public const string ModifiedQuery = "<OrderBy><FieldRef Name='Modified' Ascending='False'/></OrderBy>";
            /// <summary>
            /// Recursive scope includes items in subfolders, not just the root folder.
            /// </summary>
            public const string ModifiedQueryOption = "<ViewAttributes Scope=\"Recursive\" />";
            public const string QueryWord = "Query";
            public const string QueryOptionWord = "QueryOptions";
            public const string BatchWord = "Batch";
            /// <summary>
            /// {0} is the item id; the result is wrapped in a Batch element by
            /// UpdateQueryForUpdatingList.
            /// </summary>
            public const string MethodQuery = "<Method ID='1' Cmd='Update'><Field Name='ID'>{0}</Field></Method>";
            public const string OnErrorWord = "OnError";
            public const string ContinueWord = "Continue";
            public const string ListVersionWord = "ListVersion";
            public const string ListVersionValue = "1";
            public const string ViewNameWord = "ViewName";
            public const string MethodWord = "Method";
            public const string IDWord = "ID";
            public const string IDVersion = "4";
            public const string CmdWord = "Cmd";
            public const string NewWord = "New";
            public const string FieldWord = "Field";
        }

        public class XmlQuery
        {
            /// <summary>
            /// These paths need the rs and z prefixes bound by GetNamespace.
            /// </summary>
            public const string ItemId = "//rs:data/z:row/@ows_ID";
            public const string ItemUniqueId = "//rs:data/z:row/@ows_UniqueId";
            public const string RowSetKey = "rs";
            public const string RowSetValue = "urn:schemas-microsoft-com:rowset";
            public const string RowSetSchemaKey = "z";
            public const string RowSetSchemaValue = "#RowsetSchema";
            /// <summary>
            /// Matches rows at any depth, unlike ItemUniqueId, because the UpdateListItems result
            /// nests rows under Result elements instead of rs:data.
            /// </summary>
            public const string ItemUniqueId1 = "//z:row/@ows_UniqueId";
        }

        #endregion Internal Classes
    }
}
