// Stand-in for a SharePoint site (the host behind SharePoint's client object model and its
// Lists.asmx / Copy.asmx web services): lists with fields and content types, items and documents
// kept in memory, seeded from an XML file, served over HTTP on a loopback prefix.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace SharePointStandIn
{
    public class SharePointSite : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string SharePointSoapNamespace = "http://schemas.microsoft.com/sharepoint/soap/";
        private const string RowSetNamespace = "urn:schemas-microsoft-com:rowset";
        private const string RowNamespace = "#RowsetSchema";

        private readonly HttpListener listener = new HttpListener();
        private readonly string sitePath;
        private readonly string siteUrl;
        private readonly string title;
        private readonly List<SiteList> lists = new List<SiteList>();
        private readonly object sync = new object();
        private long changeCounter;
        private Thread worker;

        /// <summary>prefix: the site's address ending with "/", e.g. http://127.0.0.1:8090/sites/team/.</summary>
        public SharePointSite(string prefix, string seedFile)
        {
            listener.Prefixes.Add(prefix);
            siteUrl = prefix.TrimEnd('/');
            sitePath = new Uri(prefix).AbsolutePath.TrimEnd('/');
            XmlDocument seed = new XmlDocument();
            seed.Load(seedFile);
            title = seed.DocumentElement.GetAttribute("Title");
            foreach (XmlElement element in seed.DocumentElement.SelectNodes("List"))
                lists.Add(new SiteList(element));
        }

        public void Start()
        {
            listener.Start();
            worker = new Thread(Serve) { IsBackground = true };
            worker.Start();
        }

        public void Dispose()
        {
            if (listener.IsListening)
                listener.Stop();
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    // Requests are handled one at a time on a single background thread under this
                    // lock, whereas a SharePoint server handles them concurrently.
                    lock (sync)
                        Handle(context);
                }
                catch (Exception e)
                {
                    Reply(context, 500, "text/plain", e.Message);
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath);
            if (path.StartsWith(sitePath, StringComparison.OrdinalIgnoreCase))
                path = path.Substring(sitePath.Length);
            byte[] body;
            using (MemoryStream buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }

            if (path.Equals("/_vti_bin/Lists.asmx", StringComparison.OrdinalIgnoreCase) || path.Equals("/_vti_bin/Copy.asmx", StringComparison.OrdinalIgnoreCase))
            {
                HandleSoap(context, body);
                return;
            }
            if (!path.StartsWith("/_api/web", StringComparison.OrdinalIgnoreCase))
            {
                Reply(context, 404, "text/plain", "Not found: " + path);
                return;
            }
            // Paths under /_api/web are answered with this site's own plain XML shapes (Web,
            // Lists, List, Fields, Item, File), not with the OData that SharePoint's REST service
            // returns.
            string[] parts = path.Substring("/_api/web".Length).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            XmlDocument answer = new XmlDocument();
            XmlElement result;
            if (parts.Length == 0)
            {
                result = answer.CreateElement("Web");
                result.SetAttribute("Title", title);
            }
            else if (parts[0] == "lists" && parts.Length == 1)
            {
                result = answer.CreateElement("Lists");
                foreach (SiteList list in lists)
                    result.AppendChild(list.ToElement(answer, false));
            }
            else if (parts[0] == "lists")
            {
                SiteList list = FindList(parts[1]);
                if (list == null)
                {
                    Reply(context, 404, "text/plain", "List does not exist: " + parts[1]);
                    return;
                }
                if (parts.Length == 2)
                {
                    result = list.ToElement(answer, true);
                }
                else if (parts[2] == "fields")
                {
                    result = answer.CreateElement("Fields");
                    foreach (XmlElement field in list.Fields)
                        result.AppendChild(answer.ImportNode(field, false));
                }
                else
                {
                    Item item = list.Items.FirstOrDefault(i => i.Id.ToString(CultureInfo.InvariantCulture) == parts[3]);
                    if (item == null)
                    {
                        Reply(context, 404, "text/plain", "Item does not exist: " + parts[3]);
                        return;
                    }
                    if (request.HttpMethod == "POST")
                    {
                        XmlDocument changes = new XmlDocument();
                        changes.LoadXml(Encoding.UTF8.GetString(body));
                        foreach (XmlElement field in changes.DocumentElement.SelectNodes("Field"))
                            item.Fields[field.GetAttribute("Name")] = field.InnerText;
                        Touch(item);
                    }
                    result = ItemElement(answer, item);
                }
            }
            else if (parts[0] == "files")
            {
                if (request.HttpMethod == "POST")
                {
                    string folder = FolderOf(request.QueryString["folder"]);
                    // Only a list's own root folder is matched, so a path into a subfolder finds
                    // no list and gives 404, whereas SharePoint libraries can hold nested folders.
                    SiteList list = lists.FirstOrDefault(l => string.Equals(l.Folder, folder, StringComparison.OrdinalIgnoreCase));
                    if (list == null)
                    {
                        Reply(context, 404, "text/plain", "Folder does not exist: " + folder);
                        return;
                    }
                    string url = request.QueryString["url"];
                    string name = url.Substring(url.LastIndexOf('/') + 1);
                    // An upload whose name matches an existing file replaces that file's content,
                    // whereas SharePoint refuses to add a file that already exists unless
                    // overwriting is asked for.
                    Item item = list.Items.FirstOrDefault(i => i.Fields.ContainsKey("FileLeafRef") && i.Fields["FileLeafRef"] == name);
                    if (item == null)
                    {
                        item = list.NewItem();
                        item.Fields["FileLeafRef"] = name;
                    }
                    item.Content = body;
                    Touch(item);
                    result = FileElement(answer, list, item);
                }
                else
                {
                    string url = request.QueryString["url"];
                    SiteList owner;
                    Item item = FindFile(url, out owner);
                    if (item == null)
                    {
                        Reply(context, 404, "text/plain", "File does not exist: " + url);
                        return;
                    }
                    result = FileElement(answer, owner, item);
                }
            }
            else
            {
                Reply(context, 404, "text/plain", "Not found: " + path);
                return;
            }
            answer.AppendChild(result);
            Reply(context, 200, "text/xml; charset=utf-8", answer.OuterXml);
        }

        private void HandleSoap(HttpListenerContext context, byte[] body)
        {
            XmlDocument request = new XmlDocument();
            request.LoadXml(Encoding.UTF8.GetString(body));
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", SoapNamespace);
            XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);

            XmlDocument response = new XmlDocument();
            XmlElement envelope = response.CreateElement("soap", "Envelope", SoapNamespace);
            response.AppendChild(envelope);
            XmlElement soapBody = response.CreateElement("soap", "Body", SoapNamespace);
            envelope.AppendChild(soapBody);
            XmlElement answer = response.CreateElement(call.LocalName + "Response", SharePointSoapNamespace);
            try
            {
                switch (call.LocalName)
                {
                    case "GetListAndView":
                        GetListAndView(call, answer);
                        break;
                    case "UpdateListItems":
                        UpdateListItems(call, answer);
                        break;
                    case "GetListItems":
                        GetListItems(call, answer);
                        break;
                    case "GetItem":
                        GetItem(call, answer);
                        break;
                    default:
                        throw new InvalidOperationException("Unknown operation " + call.LocalName);
                }
                soapBody.AppendChild(answer);
                Reply(context, 200, "text/xml; charset=utf-8", response.OuterXml);
            }
            catch (InvalidOperationException e)
            {
                XmlElement fault = response.CreateElement("soap", "Fault", SoapNamespace);
                XmlElement code = response.CreateElement("faultcode");
                code.InnerText = "soap:Server";
                fault.AppendChild(code);
                XmlElement text = response.CreateElement("faultstring");
                text.InnerText = e.Message;
                fault.AppendChild(text);
                soapBody.AppendChild(fault);
                Reply(context, 500, "text/xml; charset=utf-8", response.OuterXml);
            }
        }

        private static string Parameter(XmlElement call, string name)
        {
            XmlElement parameter = call[name, SharePointSoapNamespace];
            return parameter == null ? null : parameter.InnerText;
        }

        private SiteList RequireList(XmlElement call)
        {
            string name = Parameter(call, "listName");
            SiteList list = FindList(name);
            if (list == null)
                throw new InvalidOperationException("List does not exist: " + name);
            return list;
        }

        private void GetListAndView(XmlElement call, XmlElement answer)
        {
            SiteList list = RequireList(call);
            XmlDocument doc = answer.OwnerDocument;
            XmlElement result = doc.CreateElement("GetListAndViewResult", SharePointSoapNamespace);
            XmlElement listAndView = doc.CreateElement("ListAndView", SharePointSoapNamespace);
            XmlElement listElement = doc.CreateElement("List", SharePointSoapNamespace);
            listElement.SetAttribute("Name", "{" + list.Id.ToString("D").ToUpperInvariant() + "}");
            listElement.SetAttribute("Title", list.Title);
            XmlElement view = doc.CreateElement("View", SharePointSoapNamespace);
            view.SetAttribute("Name", "{" + list.ViewId.ToString("D").ToUpperInvariant() + "}");
            listAndView.AppendChild(listElement);
            listAndView.AppendChild(view);
            result.AppendChild(listAndView);
            answer.AppendChild(result);
        }

        private void UpdateListItems(XmlElement call, XmlElement answer)
        {
            SiteList list = RequireList(call);
            XmlDocument doc = answer.OwnerDocument;
            XmlElement results = doc.CreateElement("Results", SharePointSoapNamespace);
            foreach (XmlElement method in call.SelectNodes(".//*[local-name()='Method']"))
            {
                string command = method.GetAttribute("Cmd");
                Dictionary<string, string> fields = new Dictionary<string, string>();
                foreach (XmlElement field in method.SelectNodes("*[local-name()='Field']"))
                    fields[field.GetAttribute("Name")] = field.InnerText;

                XmlElement result = doc.CreateElement("Result", SharePointSoapNamespace);
                result.SetAttribute("ID", method.GetAttribute("ID") + "," + command);
                XmlElement errorCode = doc.CreateElement("ErrorCode", SharePointSoapNamespace);
                result.AppendChild(errorCode);
                Item item = null;
                // Only New and Update are carried out. Any other Cmd, such as Delete, which
                // SharePoint's UpdateListItems also accepts, gets the error code and leaves the
                // list unchanged, as does an Update without an ID field.
                if (command == "New")
                {
                    item = list.NewItem();
                }
                else if (command == "Update" && fields.ContainsKey("ID"))
                {
                    item = list.Items.FirstOrDefault(i => i.Id.ToString(CultureInfo.InvariantCulture) == fields["ID"]);
                }
                if (item == null)
                {
                    errorCode.InnerText = "0x81020016";
                }
                else
                {
                    foreach (KeyValuePair<string, string> field in fields)
                    {
                        if (field.Key != "ID")
                            item.Fields[field.Key] = field.Value;
                    }
                    Touch(item);
                    errorCode.InnerText = "0x00000000";
                    result.AppendChild(RowElement(doc, item));
                }
                results.AppendChild(result);
            }
            XmlElement wrapper = doc.CreateElement("UpdateListItemsResult", SharePointSoapNamespace);
            wrapper.AppendChild(results);
            answer.AppendChild(wrapper);
        }

        private void GetListItems(XmlElement call, XmlElement answer)
        {
            SiteList list = RequireList(call);
            XmlDocument doc = answer.OwnerDocument;
            IEnumerable<Item> items = list.Items;
            XmlElement orderBy = (XmlElement)call.SelectSingleNode(".//*[local-name()='OrderBy']/*[local-name()='FieldRef']");
            // From the query, only an OrderBy on Modified is honoured, and it sorts by the change
            // counter rather than by the date. The Where clause, rowLimit, viewFields and
            // queryOptions are ignored, so every item comes back, whereas SharePoint filters and
            // caps the rows.
            if (orderBy != null && orderBy.GetAttribute("Name") == "Modified")
            {
                items = string.Equals(orderBy.GetAttribute("Ascending"), "False", StringComparison.OrdinalIgnoreCase)
                    ? items.OrderByDescending(i => i.Change)
                    : items.OrderBy(i => i.Change);
            }
            XmlElement wrapper = doc.CreateElement("GetListItemsResult", SharePointSoapNamespace);
            XmlElement listItems = doc.CreateElement("listitems", SharePointSoapNamespace);
            listItems.SetAttribute("xmlns:rs", RowSetNamespace);
            listItems.SetAttribute("xmlns:z", RowNamespace);
            XmlElement data = doc.CreateElement("rs", "data", RowSetNamespace);
            List<Item> rows = items.ToList();
            data.SetAttribute("ItemCount", rows.Count.ToString(CultureInfo.InvariantCulture));
            foreach (Item item in rows)
                data.AppendChild(RowElement(doc, item));
            listItems.AppendChild(data);
            wrapper.AppendChild(listItems);
            answer.AppendChild(wrapper);
        }

        private void GetItem(XmlElement call, XmlElement answer)
        {
            XmlDocument doc = answer.OwnerDocument;
            string url = Parameter(call, "Url");
            SiteList owner;
            Item item = FindFile(url, out owner);
            XmlElement result = doc.CreateElement("GetItemResult", SharePointSoapNamespace);
            answer.AppendChild(result);
            if (item == null)
            {
                result.InnerText = "1";
                return;
            }
            result.InnerText = "0";
            XmlElement fields = doc.CreateElement("Fields", SharePointSoapNamespace);
            foreach (KeyValuePair<string, string> field in item.Fields)
            {
                XmlElement information = doc.CreateElement("FieldInformation", SharePointSoapNamespace);
                information.SetAttribute("InternalName", field.Key);
                information.SetAttribute("DisplayName", owner.DisplayName(field.Key));
                information.SetAttribute("Value", field.Value);
                fields.AppendChild(information);
            }
            answer.AppendChild(fields);
            XmlElement stream = doc.CreateElement("Stream", SharePointSoapNamespace);
            stream.InnerText = Convert.ToBase64String(item.Content ?? new byte[0]);
            answer.AppendChild(stream);
        }

        private void Touch(Item item)
        {
            item.Change = ++changeCounter;
            item.Fields["Modified"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
        }

        private SiteList FindList(string nameOrId)
        {
            Guid id;
            if (nameOrId != null && Guid.TryParse(nameOrId.Trim('{', '}'), out id))
                return lists.FirstOrDefault(l => l.Id == id);
            return lists.FirstOrDefault(l => string.Equals(l.Title, nameOrId, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>A folder given as absolute URL, server-relative URL or site-relative path, as site-relative path.</summary>
        private string FolderOf(string folder)
        {
            folder = folder ?? string.Empty;
            if (folder.StartsWith(siteUrl, StringComparison.OrdinalIgnoreCase))
                folder = folder.Substring(siteUrl.Length);
            else if (folder.StartsWith(sitePath + "/", StringComparison.OrdinalIgnoreCase))
                folder = folder.Substring(sitePath.Length);
            return folder.Trim('/');
        }

        private Item FindFile(string url, out SiteList owner)
        {
            string relative = FolderOf(Uri.UnescapeDataString(url ?? string.Empty));
            int slash = relative.LastIndexOf('/');
            string folder = slash < 0 ? string.Empty : relative.Substring(0, slash);
            string name = relative.Substring(slash + 1);
            owner = lists.FirstOrDefault(l => string.Equals(l.Folder, folder, StringComparison.OrdinalIgnoreCase));
            if (owner == null)
                return null;
            return owner.Items.FirstOrDefault(i => i.Fields.ContainsKey("FileLeafRef") && i.Fields["FileLeafRef"] == name);
        }

        private XmlElement FileElement(XmlDocument doc, SiteList list, Item item)
        {
            XmlElement file = doc.CreateElement("File");
            file.SetAttribute("ServerRelativeUrl", sitePath + "/" + list.Folder + "/" + item.Fields["FileLeafRef"]);
            file.SetAttribute("ListId", list.Id.ToString("D"));
            file.SetAttribute("ItemId", item.Id.ToString(CultureInfo.InvariantCulture));
            return file;
        }

        private static XmlElement ItemElement(XmlDocument doc, Item item)
        {
            XmlElement element = doc.CreateElement("Item");
            element.SetAttribute("Id", item.Id.ToString(CultureInfo.InvariantCulture));
            foreach (KeyValuePair<string, string> field in item.Fields)
            {
                XmlElement value = doc.CreateElement("Field");
                value.SetAttribute("Name", field.Key);
                value.InnerText = field.Value;
                element.AppendChild(value);
            }
            return element;
        }

        private static XmlElement RowElement(XmlDocument doc, Item item)
        {
            XmlElement row = doc.CreateElement("z", "row", RowNamespace);
            row.SetAttribute("ows_ID", item.Id.ToString(CultureInfo.InvariantCulture));
            row.SetAttribute("ows_UniqueId", item.Id.ToString(CultureInfo.InvariantCulture) + ";#{" + item.UniqueId.ToString("D").ToUpperInvariant() + "}");
            foreach (KeyValuePair<string, string> field in item.Fields)
                row.SetAttribute("ows_" + field.Key, field.Value);
            return row;
        }

        private class SiteList
        {
            public SiteList(XmlElement element)
            {
                Id = new Guid(element.GetAttribute("Id"));
                Title = element.GetAttribute("Title");
                Folder = element.GetAttribute("Folder");
                BaseTemplate = element.GetAttribute("BaseTemplate");
                BaseType = element.GetAttribute("BaseType");
                // A new view id is made each time the site is built from the seed, whereas
                // SharePoint keeps a view's id fixed.
                ViewId = Guid.NewGuid();
                ContentTypes = element.SelectNodes("ContentType").Cast<XmlElement>().ToList();
                Fields = element.SelectNodes("Field").Cast<XmlElement>().ToList();
            }

            public Guid Id;
            public Guid ViewId;
            public string Title;
            public string Folder;
            public string BaseTemplate;
            public string BaseType;
            public List<XmlElement> ContentTypes;
            public List<XmlElement> Fields;
            public readonly List<Item> Items = new List<Item>();

            public Item NewItem()
            {
                Item item = new Item { Id = Items.Count == 0 ? 1 : Items.Max(i => i.Id) + 1, UniqueId = Guid.NewGuid() };
                Items.Add(item);
                return item;
            }

            public string DisplayName(string staticName)
            {
                XmlElement field = Fields.FirstOrDefault(f => f.GetAttribute("StaticName") == staticName);
                return field == null ? staticName : field.GetAttribute("Title");
            }

            public XmlElement ToElement(XmlDocument doc, bool withContentTypes)
            {
                XmlElement element = doc.CreateElement("List");
                element.SetAttribute("Id", Id.ToString("D"));
                element.SetAttribute("Title", Title);
                element.SetAttribute("BaseTemplate", BaseTemplate);
                element.SetAttribute("BaseType", BaseType);
                if (withContentTypes)
                {
                    foreach (XmlElement contentType in ContentTypes)
                        element.AppendChild(doc.ImportNode(contentType, false));
                }
                return element;
            }
        }

        private class Item
        {
            public int Id;
            public Guid UniqueId;
            public long Change;
            public byte[] Content;
            public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }
    }
}
