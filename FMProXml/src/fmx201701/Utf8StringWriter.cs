/*
 * StringWriter that buffers text in memory but reports UTF-8 as its encoding.
 */
using System.IO;
using System.Text;

namespace FMProXml.fmx201701
{
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get
            {
                // An XmlWriter over this writer then declares UTF-8 instead of StringWriter's
                // default UTF-16.
                return Encoding.UTF8;
            }
        }
    }
}
