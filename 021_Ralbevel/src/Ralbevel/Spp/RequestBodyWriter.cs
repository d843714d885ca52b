using System;
using System.Xml;
using System.ServiceModel.Channels;

using Microsoft.IdentityModel.Protocols.WSTrust;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Class used to serialize a RequestSecurityToken [<see cref="RequestSecurityToken"/>] object.   
    /// The body of the <see cref="Message"/> is written as a &lt;wst:RequestSecurityToken ...&gt; element.
    /// </summary>
    internal class RequestBodyWriter : BodyWriter
    {
        /// <summary>
        /// The serializer is required and checked for null; the request itself is not checked.
        /// </summary>
        private WSTrustRequestSerializer _serializer;
        private RequestSecurityToken _rst;

        /// <summary>
        /// Intializes an instance of <see cref="RequestBodyWriter"/>.
        /// </summary>
        /// <param name="serializer">Serializer</param>
        /// <param name="rst">the RST to be serialzied</param>
        public RequestBodyWriter(WSTrustRequestSerializer serializer, RequestSecurityToken rst)
            : base(false)
        {
            if (serializer == null)
            {
                throw new ArgumentNullException("serializer");
            }

            _serializer = serializer;
            _rst = rst;
        }

        /// <summary>
        /// Controls how the body contents of a message are serialized.
        /// </summary>
        /// <remarks>
        /// This method is called from OnBodyToString and OnWriteBodyContent.
        /// </remarks>
        /// <param name="writer">XmlDictionaryWriter.</param>
        protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
        {
            // Makes a new serialization context on every write.
            _serializer.WriteXml(_rst, writer, new WSTrustSerializationContext());
        }
    }
}
