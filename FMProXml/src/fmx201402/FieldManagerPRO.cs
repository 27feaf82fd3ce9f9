using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;

namespace FMProXml.fmx201402
{
    #region Main

    /** <remarks/>
     * <summary>
     * Main fmx 2014-02 class
     * </summary>
     */
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class FieldManagerPRO
    {

        #region Fields

        /** <remarks/> */
        public Version Version;

        /** <remarks/> */
        public BusinessInfo BusinessInfo;

        /** <remarks/> */
        public Preferences Preferences;

        /** <remarks/> */
        public Setup Setup;

        /** <remarks/> */
        [System.Xml.Serialization.XmlArrayItemAttribute("CropYear", IsNullable=false)]
        public CropYear[] CropYears;

        /** <remarks/> */
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp;

        /** <remarks/> */
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified;

        #endregion

        #region Methods

        const string mcstrSchemaResource = "FMProXml.fmx201402.fmx201402.xsd";
        private static System.IO.Stream mobjSchema;
        /** <remarks/>
         * <summary>Embedded XSD schema for this version</summary>
         */
        public static System.IO.Stream Schema
        {
            get
            {
                if (mobjSchema == null)
                    mobjSchema = Assembly.GetExecutingAssembly().GetManifestResourceStream(mcstrSchemaResource);
                return mobjSchema;
            }
        }
        /** <remarks/>
         * <summary>
         * Convert fmx 2014-01 to fmx 2014-02
         * </summary>
         */
        public static fmx201402.FieldManagerPRO ConvertFrom(fmx201401.FieldManagerPRO objOld)
        {
            return new FieldManagerPRO()
            {
                Version = objOld.Version.Convert(),
                BusinessInfo = objOld.BusinessInfo.Convert(),
                Preferences = null,// because this class did not exist in previous version
                Setup = objOld.Setup.Convert(),
                CropYears = objOld.CropYears.EmptyIfNull().Select (x => { return x.Convert(); }).ToArray(),
                timestamp = objOld.timestamp,
                timestampSpecified = objOld.timestampSpecified,
            };
        }

        #endregion
    }
    #endregion
}
