using System.IO;
using System.Linq;
using System.Reflection;

namespace FMProXml.fmx201502
{
    [System.Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThrough]
    public class FieldManagerPRO : FieldManagerPROBase
    {

        private const string mcstrSchemaResource = "FMProXml.fmx201502.fmx201502.xsd";

        /// <summary>
        /// Gets the schema for the dto
        /// </summary>
        public static Stream Schema
        {
            get
            {
                if (mobjSchema == null)
                {
                    mobjSchema = Assembly.GetExecutingAssembly().GetManifestResourceStream( mcstrSchemaResource);
                }
                return mobjSchema;
            }
        }
        private static Stream mobjSchema = null;

        public static FieldManagerPRO ConvertFrom(fmx201501.FieldManagerPRO objOld)
        {
            return new FieldManagerPRO
            {
                Version = objOld.Version.Convert(),
                BusinessInfo = objOld.BusinessInfo.Convert(),
                Preferences = objOld.Preferences.Convert(),
                Setup = objOld.Setup.Convert(),
                CropYears = objOld.CropYears.EmptyIfNull().Select(x =>
                {
                    return x.Convert();
                }).ToArray(),
                timestamp = System.DateTime.SpecifyKind(objOld.timestamp, System.DateTimeKind.Unspecified),
                timestampSpecified = objOld.timestampSpecified
            };
        }
    }
}
