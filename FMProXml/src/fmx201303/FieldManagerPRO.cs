using System.Xml.Serialization;
using System.Xml;
using System;

namespace FMProXml.fmx201303
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class FieldManagerPRO
    {

        public Version Version;

        public BusinessInfo BusinessInfo;

        public Setup Setup;

        [System.Xml.Serialization.XmlElementAttribute("CropYear")]
        public CropYear[] CropYear;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified;

        private const string mcstrSchemaResource = "FMProXml.fmx201303.fmx201303.xsd";
        private static System.IO.Stream mobjSchema;
        public static System.IO.Stream Schema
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

        #region converter
        public static FieldManagerPRO ConvertFrom(global::FMProXml.fmx201302.FieldManagerPRO objOld)
        {
            if (objOld == null) return null;
            return new FieldManagerPRO()
            {
                Version = VersionExtensions.Convert(objOld.Version),
                BusinessInfo = BusinessInfoExtensions.Convert(objOld.BusinessInfo),
                Setup = SetupExtensions.Convert(objOld.Setup),
                CropYear = CropYearExtensions.Convert(objOld.CropYear),       
            };
        }
        #endregion
    }
}
