// Stand-in for WIF 3.5's Microsoft.IdentityModel.Protocols.WSTrust request types
// (RequestSecurityToken, WSTrustRequestSerializer, WSTrustSerializationContext) and the WS-Trust
// February 2005 request serializer.
using System;
using System.Xml;

namespace Microsoft.IdentityModel.Protocols.WSTrust
{
    /// <summary>A WS-Trust RequestSecurityToken (RST) message.</summary>
    public class RequestSecurityToken
    {
        public RequestSecurityToken(string requestType)
        {
            RequestType = requestType;
        }

        /// <summary>The wst:RequestType URI, e.g. .../trust/Issue.</summary>
        public string RequestType { get; set; }

        /// <summary>Address of the relying party the token is for (wsp:AppliesTo), or null.</summary>
        public string AppliesTo { get; set; }

        /// <summary>The wst:KeyType URI, or null.</summary>
        public string KeyType { get; set; }
    }

    /// <summary>State shared while (de)serializing WS-Trust messages.</summary>
    public class WSTrustSerializationContext
    {
    }

    /// <summary>Writes a RequestSecurityToken in one version of WS-Trust.</summary>
    public abstract class WSTrustRequestSerializer
    {
        public abstract void WriteXml(RequestSecurityToken request, XmlWriter writer, WSTrustSerializationContext context);
    }

    /// <summary>Writes the RST in WS-Trust February 2005 form.</summary>
    public class WSTrustFeb2005RequestSerializer : WSTrustRequestSerializer
    {
        public const string TrustNamespace = "http://schemas.xmlsoap.org/ws/2005/02/trust";
        public const string PolicyNamespace = "http://schemas.xmlsoap.org/ws/2004/09/policy";
        public const string AddressingNamespace = "http://www.w3.org/2005/08/addressing";

        public override void WriteXml(RequestSecurityToken request, XmlWriter writer, WSTrustSerializationContext context)
        {
            if (request == null)
                throw new ArgumentNullException("request");
            writer.WriteStartElement("t", "RequestSecurityToken", TrustNamespace);
            if (request.AppliesTo != null)
            {
                writer.WriteStartElement("wsp", "AppliesTo", PolicyNamespace);
                writer.WriteStartElement("a", "EndpointReference", AddressingNamespace);
                writer.WriteElementString("a", "Address", AddressingNamespace, request.AppliesTo);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            if (request.KeyType != null)
                writer.WriteElementString("t", "KeyType", TrustNamespace, request.KeyType);
            writer.WriteElementString("t", "RequestType", TrustNamespace, request.RequestType);
            writer.WriteEndElement();
        }
    }
}
