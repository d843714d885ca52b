using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace Zentavio.Ba.Bpm.Shared
{
    /// <summary>
    /// Serializes an object of type T to an indented XML string with DataContractSerializer.
    /// </summary>
    public static class SerializationHelper<T> where T : class
    {
        public static string Serialize(T objectToSerialize)
        {
            // A null object returns null rather than an XML document.
            if (objectToSerialize == null)
                return null;

            var serializer = new DataContractSerializer(typeof(T));
            var writer = new StringWriter();

            using (var xmlTextWriter = new XmlTextWriter(writer))
            {
                xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
                serializer.WriteObject(xmlTextWriter, objectToSerialize);
            }
            // Read after the XmlTextWriter is disposed, so its buffered output has already been
            // flushed into the StringWriter.
            return writer.GetStringBuilder().ToString();
        }
    }
}
