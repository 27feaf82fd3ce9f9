/*
 * Convert returns a current file untouched and throws for a newer one. For an older file the loop
 * walks the version chain. Only the first step parses the text; each later step receives the
 * object the previous step produced, so the result is serialized once, at the end.
 */
using System;
using System.Xml.Linq;

namespace FMProXml
{
    /// <summary>
    /// Brings a farm file of any supported schema version up to the current one. The version is
    /// read from Version/Database; each older version is deserialized with its own classes and
    /// upgraded one version at a time by the ConvertFrom of the next version.
    /// </summary>
    public static class XmlConverter
    {
        public const int CurrentVersion = 201701;

        public static string Convert(string xml)
        {
            int version = GetVersion(xml);
            if (version > CurrentVersion)
            {
                throw new FutureVersionException(version);
            }
            if (version == CurrentVersion)
            {
                return xml;
            }
            // Holds the object of the last step, and is null until the first conversion.
            object fmp = null;
            while (version < CurrentVersion)
            {
                switch (version)
                {
                    case 201302:
                        fmp = fmx201303.FieldManagerPRO.ConvertFrom(Read<fmx201302.FieldManagerPRO>(xml, fmp));
                        version = 201303;
                        break;
                    case 201303:
                        fmp = fmx201401.FieldManagerPRO.ConvertFrom(Read<fmx201303.FieldManagerPRO>(xml, fmp));
                        version = 201401;
                        break;
                    case 201401:
                        fmp = fmx201402.FieldManagerPRO.ConvertFrom(Read<fmx201401.FieldManagerPRO>(xml, fmp));
                        version = 201402;
                        break;
                    case 201402:
                        fmp = fmx201403.FieldManagerPRO.ConvertFrom(Read<fmx201402.FieldManagerPRO>(xml, fmp));
                        version = 201403;
                        break;
                    case 201403:
                        fmp = fmx201501.FieldManagerPRO.ConvertFrom(Read<fmx201403.FieldManagerPRO>(xml, fmp));
                        version = 201501;
                        break;
                    case 201501:
                        // Example: a 201501 file enters here, is parsed as fmx201501 and is then
                        // converted through 201502, 201503, 201601 and 201602 to 201701, five
                        // steps in all.
                        fmp = fmx201502.FieldManagerPRO.ConvertFrom(Read<fmx201501.FieldManagerPRO>(xml, fmp));
                        version = 201502;
                        break;
                    case 201502:
                        fmp = fmx201503.FieldManagerPRO.ConvertFrom(Read<fmx201502.FieldManagerPRO>(xml, fmp));
                        version = 201503;
                        break;
                    case 201503:
                        fmp = fmx201601.FieldManagerPRO.ConvertFrom(Read<fmx201503.FieldManagerPRO>(xml, fmp));
                        version = 201601;
                        break;
                    case 201601:
                        fmp = fmx201602.FieldManagerPRO.ConvertFrom(Read<fmx201601.FieldManagerPRO>(xml, fmp));
                        version = 201602;
                        break;
                    case 201602:
                        fmp = fmx201701.FieldManagerPRO.ConvertFrom(Read<fmx201602.FieldManagerPRO>(xml, fmp));
                        version = 201701;
                        break;
                    default:
                        // A version not in the chain, such as one older than 201302 or a date
                        // between two listed stamps, stops the upgrade.
                        throw new NotSupportedException("The farm file version " + version + " cannot be read.");
                }
            }
            // Serialize writes the runtime type of fmp, the fmx201701 object from the last step.
            return XmlUtility.Serialize(fmp);
        }

        /// <summary>
        /// The 2013 stamps are dates (YYYYMMDD); later ones are YYYYMM.
        /// </summary>
        public static int GetVersion(string xml)
        {
            // This fails when the text is not XML or lacks Version/Database, and int.Parse throws
            // when the stamp is not a number.
            int version = int.Parse(XDocument.Parse(xml).Root.Element("Version").Element("Database").Value.Trim());
            // An eight-digit stamp such as 20130215 becomes 201302; a six-digit one is returned as
            // it is.
            return version >= 10000000 ? version / 100 : version;
        }

        static T Read<T>(string xml, object fmp) where T : class
        {
            // On the first step fmp is null, so the text is deserialized. After that, fmp is the
            // previous step's result, which is already of the type T this step reads.
            return fmp as T ?? XmlUtility.Deserialize<T>(xml);
        }
    }
}
