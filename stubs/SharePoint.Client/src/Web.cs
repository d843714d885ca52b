// Stand-in for the SharePoint client object model (Microsoft.SharePoint.Client): web, lists,
// fields, content types, folders, files and list items, each read from or written to the site.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;

namespace Microsoft.SharePoint.Client
{
    /// <summary>SharePoint's list base types, with SharePoint's numbers.</summary>
    public enum BaseType
    {
        Invalid = -1,
        GenericList = 0,
        DocumentLibrary = 1,
        DiscussionBoard = 3,
        Survey = 4,
        Issue = 5
    }

    public class Web : ClientObject
    {
        internal Web(ClientContext context) : base(context)
        {
            Lists = new ListCollection(context);
        }

        /// <summary>
        /// Stays null until the web has been loaded, whereas in CSOM reading a property that was
        /// never loaded throws PropertyOrFieldNotInitializedException; the other properties in this
        /// file behave the same way.
        /// </summary>
        public string Title { get; private set; }

        public ListCollection Lists { get; private set; }

        public Folder GetFolderByServerRelativeUrl(string serverRelativeUrl)
        {
            return new Folder(Context, serverRelativeUrl);
        }

        internal override void Refresh()
        {
            Title = Context.Send("GET", string.Empty, null).GetAttribute("Title");
        }
    }

    public class ListCollection : ClientObjectCollection<List>
    {
        internal ListCollection(ClientContext context) : base(context)
        {
        }

        /// <summary>A reference to the list with this id; nothing is read until it is loaded.</summary>
        public List GetById(Guid id)
        {
            return new List(Context, id);
        }

        internal override void Refresh()
        {
            items.Clear();
            foreach (XmlElement element in Context.Send("GET", "/lists", null).SelectNodes("List"))
            {
                List list = new List(Context, new Guid(element.GetAttribute("Id")));
                list.Read(element);
                items.Add(list);
            }
        }
    }

    public class List : ClientObject
    {
        internal List(ClientContext context, Guid id) : base(context)
        {
            Id = id;
            Fields = new FieldCollection(context, this);
            ContentTypes = new ContentTypeCollection(context);
        }

        public Guid Id { get; private set; }
        public string Title { get; private set; }
        public int BaseTemplate { get; private set; }
        public BaseType BaseType { get; private set; }
        public FieldCollection Fields { get; private set; }
        public ContentTypeCollection ContentTypes { get; private set; }

        internal string Path
        {
            get { return "/lists/" + Id.ToString("D"); }
        }

        internal void Read(XmlElement element)
        {
            Title = element.GetAttribute("Title");
            BaseTemplate = int.Parse(element.GetAttribute("BaseTemplate"), CultureInfo.InvariantCulture);
            BaseType = (BaseType)int.Parse(element.GetAttribute("BaseType"), CultureInfo.InvariantCulture);
        }

        /// <summary>Reads the list's properties and its content types.</summary>
        internal override void Refresh()
        {
            XmlElement element = Context.Send("GET", Path, null);
            Read(element);
            // The content types are filled by the list's own refresh, whereas in CSOM
            // list.ContentTypes is a separate collection that must be loaded on its own.
            ContentTypes.Read(element.SelectNodes("ContentType"));
        }
    }

    public class FieldCollection : ClientObjectCollection<Field>
    {
        private readonly List list;

        internal FieldCollection(ClientContext context, List list) : base(context)
        {
            this.list = list;
        }

        internal override void Refresh()
        {
            items.Clear();
            foreach (XmlElement element in Context.Send("GET", list.Path + "/fields", null).SelectNodes("Field"))
            {
                Field field = new Field();
                field.Title = element.GetAttribute("Title");
                field.StaticName = element.GetAttribute("StaticName");
                field.TypeAsString = element.GetAttribute("TypeAsString");
                field.Description = element.GetAttribute("Description");
                field.Hidden = element.GetAttribute("Hidden") == "true";
                field.Required = element.GetAttribute("Required") == "true";
                field.ReadOnlyField = element.GetAttribute("ReadOnlyField") == "true";
                items.Add(field);
            }
        }
    }

    public class Field
    {
        public string Title { get; internal set; }
        public string StaticName { get; internal set; }
        public string TypeAsString { get; internal set; }
        public string Description { get; internal set; }
        public bool Hidden { get; internal set; }
        public bool Required { get; internal set; }
        public bool ReadOnlyField { get; internal set; }
    }

    public class ContentTypeCollection : IEnumerable<ContentType>
    {
        private readonly List<ContentType> items = new List<ContentType>();

        internal ContentTypeCollection(ClientContext context)
        {
        }

        internal void Read(XmlNodeList elements)
        {
            items.Clear();
            foreach (XmlElement element in elements)
            {
                items.Add(new ContentType(element.GetAttribute("Name"), new ContentTypeId(element.GetAttribute("Id"))));
            }
        }

        public IEnumerator<ContentType> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ContentType
    {
        internal ContentType(string name, ContentTypeId id)
        {
            Name = name;
            Id = id;
        }

        public string Name { get; private set; }
        public ContentTypeId Id { get; private set; }
    }

    public class ContentTypeId
    {
        internal ContentTypeId(string value)
        {
            StringValue = value;
        }

        public string StringValue { get; private set; }

        public override string ToString()
        {
            return StringValue;
        }
    }

    public class Folder
    {
        internal Folder(ClientContext context, string serverRelativeUrl)
        {
            Files = new FileCollection(context, serverRelativeUrl);
        }

        public FileCollection Files { get; private set; }
    }

    public class FileCreationInformation
    {
        public byte[] Content { get; set; }
        public string Url { get; set; }
    }

    public class FileCollection
    {
        private readonly ClientContext context;
        private readonly string folderUrl;

        internal FileCollection(ClientContext context, string folderUrl)
        {
            this.context = context;
            this.folderUrl = folderUrl;
        }

        /// <summary>Queues the upload; the returned file is filled when the query runs.</summary>
        public File Add(FileCreationInformation parameters)
        {
            File file = new File(context);
            string path = "/files?folder=" + ClientContext.Escape(folderUrl) + "&url=" + ClientContext.Escape(parameters.Url);
            byte[] content = parameters.Content ?? new byte[0];
            context.Enqueue(delegate { file.Read(context.Send("POST", path, content)); });
            return file;
        }
    }

    public class File : ClientObject
    {
        private ListItem listItem;

        internal File(ClientContext context) : base(context)
        {
        }

        public string ServerRelativeUrl { get; private set; }

        /// <summary>The list item of the file; known once the file is loaded.</summary>
        public ListItem ListItemAllFields
        {
            get
            {
                // Throws until the upload or load of the file has run. In CSOM, this property
                // gives a list item object straight away, and that object can be used in the same
                // batch before ExecuteQuery.
                if (listItem == null)
                    throw new InvalidOperationException("The file has not been loaded.");
                return listItem;
            }
        }

        internal void Read(XmlElement element)
        {
            ServerRelativeUrl = element.GetAttribute("ServerRelativeUrl");
            listItem = new ListItem(Context, new Guid(element.GetAttribute("ListId")), int.Parse(element.GetAttribute("ItemId"), CultureInfo.InvariantCulture));
        }

        internal override void Refresh()
        {
            Read(Context.Send("GET", "/files?url=" + ClientContext.Escape(ServerRelativeUrl), null));
        }
    }

    public class ListItem : ClientObject
    {
        private readonly Guid listId;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<string, object> changes = new Dictionary<string, object>();

        internal ListItem(ClientContext context, Guid listId, int id) : base(context)
        {
            this.listId = listId;
            Id = id;
        }

        public int Id { get; private set; }

        public object this[string fieldName]
        {
            // Values read back from the site are always strings here, taken from each field's
            // inner text, whereas CSOM gives typed values such as DateTime for date fields.
            get { return values.ContainsKey(fieldName) ? values[fieldName] : null; }
            set
            {
                values[fieldName] = value;
                changes[fieldName] = value;
            }
        }

        private string Path
        {
            get { return "/lists/" + listId.ToString("D") + "/items/" + Id.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>Queues writing the field values set since the last update.</summary>
        public void Update()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Fields");
            doc.AppendChild(root);
            foreach (KeyValuePair<string, object> change in changes)
            {
                XmlElement field = doc.CreateElement("Field");
                field.SetAttribute("Name", change.Key);
                field.InnerText = Convert.ToString(change.Value, CultureInfo.InvariantCulture);
                root.AppendChild(field);
            }
            changes.Clear();
            byte[] body = Encoding.UTF8.GetBytes(doc.OuterXml);
            Context.Enqueue(delegate { Read(Context.Send("POST", Path, body)); });
        }

        private void Read(XmlElement element)
        {
            Id = int.Parse(element.GetAttribute("Id"), CultureInfo.InvariantCulture);
            values.Clear();
            foreach (XmlElement field in element.SelectNodes("Field"))
                values[field.GetAttribute("Name")] = field.InnerText;
        }

        internal override void Refresh()
        {
            Read(Context.Send("GET", Path, null));
        }
    }
}
