namespace FMProXml.fmx201501
{
    using System;
    using System.Linq;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class FieldManagerPRO : FieldManagerPROBase
    {
        // Name of the embedded schema resource
        private const String mcstrSchemaResource = "FMProXml.fmx201501.fmx201501.xsd";
        private static System.IO.Stream mobjSchema;
        public static System.IO.Stream Schema
        {
            get
            {
                if (mobjSchema == null)
                    mobjSchema = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(FieldManagerPRO.mcstrSchemaResource);
                return mobjSchema;
            }
        }

        public static FieldManagerPRO ConvertFrom(fmx201403.FieldManagerPRO objOld)
        {
            FieldManagerPRO objRet = new FieldManagerPRO();
            objRet.Version = objOld.Version.Convert();
            objRet.BusinessInfo = objOld.BusinessInfo.Convert();
            objRet.Preferences = objOld.Preferences.Convert();
            objRet.Setup = objOld.Setup.Convert();
            objRet.CropYears = (from x in objOld.CropYears.EmptyIfNull()
                                select x.Convert()).ToArray();
            objRet.timestamp = objOld.timestamp;
            objRet.timestampSpecified = objOld.timestampSpecified;
            return objRet;
        }
    }
}
