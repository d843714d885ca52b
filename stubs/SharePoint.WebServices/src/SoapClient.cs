// Stand-in for the SOAP plumbing of the generated SharePoint web-service proxies (web references
// SppCommon.ListsService and SppCommon.CopyWs): posts a SOAP 1.1 envelope and returns the
// operation's response element.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace SppCommon
{
    public abstract class SoapClient : IDisposable
    {
        public const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string SharePointSoapNamespace = "http://schemas.microsoft.com/sharepoint/soap/";

        protected SoapClient()
        {
            Timeout = 100000;
        }

        public string Url { get; set; }
        public ICredentials Credentials { get; set; }
        /// <summary>Milliseconds.</summary>
        public int Timeout { get; set; }

        /// <summary>
        /// Calls operation with the parameters (name, value) where a value is a string or an
        /// XmlNode; returns the &lt;operation&gt;Response element. A SOAP fault throws.
        /// </summary>
        protected XmlElement Invoke(string operation, params object[] namesAndValues)
        {
            XmlDocument request = new XmlDocument();
            XmlElement envelope = request.CreateElement("soap", "Envelope", SoapNamespace);
            request.AppendChild(envelope);
            XmlElement body = request.CreateElement("soap", "Body", SoapNamespace);
            envelope.AppendChild(body);
            XmlElement call = request.CreateElement(operation, SharePointSoapNamespace);
            body.AppendChild(call);
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                XmlElement parameter = request.CreateElement((string)namesAndValues[i], SharePointSoapNamespace);
                object value = namesAndValues[i + 1];
                XmlNode node = value as XmlNode;
                if (node != null)
                    parameter.AppendChild(request.ImportNode(node, true));
                else if (value != null)
                    parameter.InnerText = value.ToString();
                call.AppendChild(parameter);
            }

            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(Url);
            http.Method = "POST";
            http.ContentType = "text/xml; charset=utf-8";
            http.Headers.Add("SOAPAction", "\"" + SharePointSoapNamespace + operation + "\"");
            http.Credentials = Credentials;
            http.Timeout = Timeout;
            byte[] bytes = Encoding.UTF8.GetBytes(request.OuterXml);
            http.ContentLength = bytes.Length;
            using (Stream stream = http.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);

            XmlDocument response = new XmlDocument();
            try
            {
                using (WebResponse answer = http.GetResponse())
                using (Stream stream = answer.GetResponseStream())
                    response.Load(stream);
            }
            catch (WebException e)
            {
                if (e.Response == null)
                    throw;
                using (Stream stream = e.Response.GetResponseStream())
                    response.Load(stream);
            }
            XmlNamespaceManager ns = new XmlNamespaceManager(response.NameTable);
            ns.AddNamespace("soap", SoapNamespace);
            ns.AddNamespace("sp", SharePointSoapNamespace);
            XmlNode fault = response.SelectSingleNode("/soap:Envelope/soap:Body/soap:Fault", ns);
            // A fault is raised as InvalidOperationException carrying the fault string, whereas a
            // generated .NET web-service proxy throws SoapException.
            if (fault != null)
                throw new InvalidOperationException(fault.SelectSingleNode("faultstring").InnerText);
            return (XmlElement)response.SelectSingleNode("/soap:Envelope/soap:Body/sp:" + operation + "Response", ns);
        }

        /// <summary>The first element inside the response's &lt;name&gt; element.</summary>
        protected static XmlNode ResultContent(XmlElement response, string name)
        {
            XmlElement result = response[name, SharePointSoapNamespace];
            foreach (XmlNode child in result.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Element)
                    return child;
            }
            return null;
        }

        public void Dispose()
        {
        }
    }
}
