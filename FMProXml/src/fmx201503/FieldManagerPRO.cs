using System;
using System.Xml.Serialization;
using System.Linq;

namespace FMProXml.fmx201503
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class FieldManagerPRO : FieldManagerPROBase
    {
        private const string mcstrSchemaResource = "FMProXml.fmx201503.fmx201503.xsd";        

        private static System.IO.Stream mobjSchema = null;
        public static System.IO.Stream Schema
        {
            get {
                if (mobjSchema == null)
                {
                    mobjSchema = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(mcstrSchemaResource);
                }
                return mobjSchema;
            }
        }

        public static FieldManagerPRO ConvertFrom(fmx201502.FieldManagerPRO objOld)
        {
            return new FieldManagerPRO
            {
                Version = objOld.Version.Convert(),
                BusinessInfo = objOld.BusinessInfo.Convert(),
                Preferences = objOld.Preferences.Convert(),
                Setup = objOld.Setup.Convert(),
                CropYears = objOld.CropYears.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                timestamp = DateTime.SpecifyKind(objOld.timestamp, DateTimeKind.Unspecified),
                timestampSpecified = objOld.timestampSpecified,
            };
                       
        }


    }
}
