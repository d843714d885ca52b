// Stand-in for the generated proxy of SharePoint's Copy.asmx web service (web reference
// SppCommon.CopyWs): GetItem and its FieldInformation.
using System;
using System.Collections.Generic;
using System.Xml;

namespace SppCommon.CopyWs
{
    public class FieldInformation
    {
        public string DisplayName { get; set; }
        public string InternalName { get; set; }
        public string Value { get; set; }
    }

    public class Copy : SoapClient
    {
        /// <summary>Reads the document at url: its fields and its content. Returns the result code (0 = success).</summary>
        public uint GetItem(string Url, out FieldInformation[] Fields, out byte[] Stream)
        {
            XmlElement response = Invoke("GetItem", "Url", Url);
            List<FieldInformation> fields = new List<FieldInformation>();
            XmlElement fieldsElement = response["Fields", SharePointSoapNamespace];
            if (fieldsElement != null)
            {
                foreach (XmlElement element in fieldsElement.ChildNodes)
                {
                    fields.Add(new FieldInformation
                    {
                        DisplayName = element.GetAttribute("DisplayName"),
                        InternalName = element.GetAttribute("InternalName"),
                        Value = element.GetAttribute("Value")
                    });
                }
            }
            Fields = fields.ToArray();
            XmlElement stream = response["Stream", SharePointSoapNamespace];
            Stream = stream == null ? null : Convert.FromBase64String(stream.InnerText);
            return uint.Parse(response["GetItemResult", SharePointSoapNamespace].InnerText);
        }
    }
}
