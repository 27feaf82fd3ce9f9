namespace FMProXml.fmx201602
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.IO;
    using System.Text;
    using System.Xml.Serialization;
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class FieldManagerPRO : FieldManagerPROBase {
        private const string mcstrSchemaResource = "FMProXml.fmx201602.fmx201602.xsd";
        private static Stream mobjSchema;
        public static Stream Schema
        {
           get
           {
              if (mobjSchema == null)
              {
                 mobjSchema = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(mcstrSchemaResource);
              }
              return mobjSchema;
           }
        }
        public static FieldManagerPRO ConvertFrom(FMProXml.fmx201601.FieldManagerPRO objOld)
        {
            return new FieldManagerPRO
            {
                Version = objOld.Version.Convert(),
                BusinessInfo = objOld.BusinessInfo.Convert(),
                Preferences = objOld.Preferences.Convert(),
                Setup = objOld.Setup.Convert(),
                CropYears = objOld.CropYears.EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                timestamp = DateTime.SpecifyKind(objOld.timestamp, DateTimeKind.Unspecified),
                timestampSpecified = objOld.timestampSpecified,
            };
        }
    }
}
