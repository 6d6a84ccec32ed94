// Stand-in for the maker's contract library (Pritatro.CommonCPS.CommonContract.Serializer): only
// the members that the entity model calls. XmlSerializer text; the zip forms carry that text
// deflated and Base64-encoded.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.CommonContract
{
    public static class Serializer
    {
        public static string Serialize_ToXMLString(object obj)
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
                return writer.ToString();
            }
        }

        public static object Deserialize_FromXMLString(string xmlString, Type type)
        {
            using (StringReader reader = new StringReader(xmlString))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }

        public static string Serialize_ToXMLZipString(object obj)
        {
            byte[] xml = Encoding.UTF8.GetBytes(Serialize_ToXMLString(obj));
            using (MemoryStream output = new MemoryStream())
            {
                using (DeflateStream zip = new DeflateStream(output, CompressionMode.Compress))
                {
                    zip.Write(xml, 0, xml.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        /// <summary>
        /// Text that is not Base64 or not deflated throws, so plain XML is refused.
        /// </summary>
        public static object Deserialize_FromXMLZipString(string zipString, Type type)
        {
            using (MemoryStream input = new MemoryStream(Convert.FromBase64String(zipString)))
            using (DeflateStream zip = new DeflateStream(input, CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(zip, Encoding.UTF8))
            {
                return Deserialize_FromXMLString(reader.ReadToEnd(), type);
            }
        }
    }
}
