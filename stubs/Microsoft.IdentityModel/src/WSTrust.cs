// Stand-in for WIF 3.5's Microsoft.IdentityModel.Protocols.WSTrust request types
// (RequestSecurityToken, WSTrustRequestSerializer, WSTrustSerializationContext).
using System.Xml;

namespace Microsoft.IdentityModel.Protocols.WSTrust
{
    /// <summary>A WS-Trust RequestSecurityToken (RST) message.</summary>
    public class RequestSecurityToken
    {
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
}
