// Stand-in for the SharePoint client object model (Microsoft.SharePoint.Client): a ClientContext
// queues loads and changes and sends them, in order, on ExecuteQuery as plain HTTP requests to
// the site's /_api/web address (served here by stubs/SharePointStandIn).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Net;
using System.Xml;

namespace Microsoft.SharePoint.Client
{
    public class WebRequestExecutor
    {
        internal WebRequestExecutor(HttpWebRequest request)
        {
            WebRequest = request;
        }

        public HttpWebRequest WebRequest { get; private set; }
    }

    public class WebRequestEventArgs : EventArgs
    {
        internal WebRequestEventArgs(WebRequestExecutor executor)
        {
            WebRequestExecutor = executor;
        }

        public WebRequestExecutor WebRequestExecutor { get; private set; }
    }

    public class ClientContext : IDisposable
    {
        private readonly List<Action> pending = new List<Action>();

        public ClientContext(string webFullUrl)
        {
            Url = webFullUrl.TrimEnd('/');
            Web = new Web(this);
        }

        public string Url { get; private set; }

        public Web Web { get; private set; }

        /// <summary>Raised for every HTTP request before it is sent, so callers can add credentials or cookies.</summary>
        public event EventHandler<WebRequestEventArgs> ExecutingWebRequest;

        /// <summary>Queues reading the object's properties (and the collections named in retrievals).</summary>
        public void Load<T>(T clientObject, params Expression<Func<T, object>>[] retrievals) where T : ClientObject
        {
            // This stub ignores retrievals and queues a refresh of the whole object. In the
            // SharePoint client object model, Load fetches only the object's scalar properties and
            // the properties or collections named in retrievals.
            pending.Add(clientObject.Refresh);
        }

        /// <summary>Sends the queued requests in order.</summary>
        public void ExecuteQuery()
        {
            List<Action> actions = new List<Action>(pending);
            pending.Clear();
            // Each queued action sends its own HTTP request as it runs, one after another. The
            // SharePoint client object model instead sends the whole queue as one batched request
            // to its client.svc service.
            foreach (Action action in actions)
                action();
        }

        internal void Enqueue(Action action)
        {
            pending.Add(action);
        }

        /// <summary>Sends one request to {site}/_api/web{path}; returns the answer's root element.</summary>
        internal XmlElement Send(string method, string path, byte[] body)
        {
            HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(Url + "/_api/web" + path);
            request.Method = method;
            EventHandler<WebRequestEventArgs> handler = ExecutingWebRequest;
            if (handler != null)
                handler(this, new WebRequestEventArgs(new WebRequestExecutor(request)));
            if (body != null)
            {
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(stream);
                    return doc.DocumentElement;
                }
            }
            catch (WebException e)
            {
                string message = e.Message;
                HttpWebResponse response = e.Response as HttpWebResponse;
                if (response != null)
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                        message = reader.ReadToEnd();
                }
                throw new ServerException(message, e);
            }
        }

        internal static string Escape(string value)
        {
            return Uri.EscapeDataString(value ?? string.Empty);
        }

        public void Dispose()
        {
            pending.Clear();
        }
    }

    /// <summary>The site answered a request with an error.</summary>
    public class ServerException : Exception
    {
        public ServerException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public abstract class ClientObject
    {
        protected ClientObject(ClientContext context)
        {
            Context = context;
        }

        public ClientContext Context { get; private set; }

        internal abstract void Refresh();
    }

    public abstract class ClientObjectCollection<T> : ClientObject, IEnumerable<T>
    {
        protected readonly List<T> items = new List<T>();

        protected ClientObjectCollection(ClientContext context) : base(context)
        {
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
