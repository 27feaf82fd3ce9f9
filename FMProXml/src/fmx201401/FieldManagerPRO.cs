namespace FMProXml.fmx201401
{
    
    using System.Linq;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class FieldManagerPRO {

        private const string mcstrSchemaResource = "FMProXml.fmx201401.fmx201401.xsd";

        private static System.IO.Stream mobjSchema;

        /// <remarks/>
        public Version Version;

        /// <remarks/>
        public BusinessInfo BusinessInfo;

        /// <remarks/>
        public Setup Setup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CropYear", IsNullable=false)]
        public CropYear[] CropYears;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified;

        public static System.IO.Stream Schema
        {
            get
            {
                if (mobjSchema == null)
                    mobjSchema = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(mcstrSchemaResource);

                return mobjSchema;
            }
        }

        public static FieldManagerPRO ConvertFrom(FMProXml.fmx201303.FieldManagerPRO objOld)
        {
            YearlySetup objPerYearSetup = new YearlySetup();

            return new FieldManagerPRO
            {
                Version = objOld.Version.Convert(),
                BusinessInfo = objOld.BusinessInfo.Convert(),
                Setup = objOld.Setup.Convert(objPerYearSetup),
                CropYears = objOld.CropYear.EmptyIfNull().Select(x => x.Convert(objPerYearSetup)).ToArray(),
                timestamp = objOld.timestamp,
                timestampSpecified = objOld.timestampSpecified
            };
        }
    }
}
