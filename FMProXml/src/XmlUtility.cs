/*
 * Converts between objects and XML text with XmlSerializer. Serialize uses the object's runtime
 * type, so a value passed as object is written with its own class.
 */
using System.IO;
using System.Xml.Serialization;
using FMProXml.fmx201701;

namespace FMProXml
{
    public static class XmlUtility
    {
        public static string Serialize<T>(T obj)
        {
            using (var writer = new Utf8StringWriter())
            {
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
                return writer.ToString();
            }
        }

        public static T Deserialize<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
