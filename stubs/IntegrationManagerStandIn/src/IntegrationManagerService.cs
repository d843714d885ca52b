// Stand-in for the platform's IntegrationManagerWs web service (HandleEvent): takes the SOAP
// request, reads the integration event out of it and keeps it.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace IntegrationManagerStandIn
{
    /// <summary>One event as the service received it.</summary>
    public class ReceivedEvent
    {
        public string AddInID;
        public string Name;
        public string RuntimeName;
        public string EventSourceID;
        public string SiteLocation;
        /// <summary>RuntimeData items: name and value text.</summary>
        public Dictionary<string, string> RuntimeData = new Dictionary<string, string>();
        /// <summary>EventSource.EventMiscData items: name and value text.</summary>
        public Dictionary<string, string> EventData = new Dictionary<string, string>();
    }

    public class IntegrationManagerService : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNamespace = "http://tempuri.org/";

        private readonly HttpListener listener = new HttpListener();
        private readonly List<ReceivedEvent> events = new List<ReceivedEvent>();
        private Thread worker;

        /// <summary>prefix: e.g. http://127.0.0.1:8091/PlatformManagerWs/.</summary>
        public IntegrationManagerService(string prefix)
        {
            listener.Prefixes.Add(prefix);
        }

        public IList<ReceivedEvent> Events
        {
            get
            {
                lock (events)
                    return events.ToArray();
            }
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
                    Handle(context);
                }
                catch (Exception e)
                {
                    Reply(context, 500, Fault(e.Message));
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", SoapNamespace);
            ns.AddNamespace("t", ServiceNamespace);
            XmlElement integrationEvent = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/t:HandleEvent/t:integrationEvent", ns);
            if (integrationEvent == null)
            {
                Reply(context, 500, Fault("The request holds no HandleEvent/integrationEvent."));
                return;
            }

            ReceivedEvent received = new ReceivedEvent();
            received.AddInID = Text(integrationEvent, "t:AddInID", ns);
            received.Name = Text(integrationEvent, "t:Name", ns);
            received.RuntimeName = Text(integrationEvent, "t:RuntimeName", ns);
            received.EventSourceID = Text(integrationEvent, "t:EventSource/t:EventSourceID", ns);
            received.SiteLocation = Text(integrationEvent, "t:Site/t:Location", ns);
            ReadData(integrationEvent.SelectNodes("t:RuntimeData/t:IntegrationData", ns), ns, received.RuntimeData);
            ReadData(integrationEvent.SelectNodes("t:EventSource/t:EventMiscData/t:IntegrationData", ns), ns, received.EventData);
            lock (events)
                events.Add(received);

            Reply(context, 200, "<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body><HandleEventResponse xmlns=\""
                + ServiceNamespace + "\" /></soap:Body></soap:Envelope>");
        }

        private static void ReadData(XmlNodeList items, XmlNamespaceManager ns, Dictionary<string, string> into)
        {
            foreach (XmlElement item in items)
                into[Text(item, "t:Name", ns)] = Text(item, "t:Value", ns);
        }

        private static string Text(XmlElement parent, string path, XmlNamespaceManager ns)
        {
            XmlNode node = parent.SelectSingleNode(path, ns);
            return node == null ? null : node.InnerText;
        }

        private static string Fault(string message)
        {
            return "<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body><soap:Fault><faultcode>soap:Server</faultcode><faultstring>"
                + System.Security.SecurityElement.Escape(message) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
        }

        private static void Reply(HttpListenerContext context, int status, string xml)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(xml);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }
    }
}
