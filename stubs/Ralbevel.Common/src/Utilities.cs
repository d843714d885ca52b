// Stand-in for Ralbevel.Common.Utilities of the vendor library: GUID ids and XML
// (de)serialization of the SDK's data classes.
using System;
using System.IO;
using System.Xml.Serialization;

namespace Ralbevel.Common
{
    public static class Utilities
    {
        /// <summary>A new id: 32 upper-case hex digits (format "N").</summary>
        public static string GenerateGuid()
        {
            return GenerateGuid("N");
        }

        /// <summary>A new id in the given Guid format ("N", "D", "B", "P"), upper case.</summary>
        public static string GenerateGuid(string format)
        {
            return Guid.NewGuid().ToString(format).ToUpperInvariant();
        }

        /// <summary>Writes the object as XML with the XmlSerializer of type.</summary>
        public static string Serialize(object value, Type type)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }

        /// <summary>Reads an object of type from its XML.</summary>
        public static object DeSerialize(string xml, Type type)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            using (StringReader reader = new StringReader(xml))
            {
                return serializer.Deserialize(reader);
            }
        }
    }
}
