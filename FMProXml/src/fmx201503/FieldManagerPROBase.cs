namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public abstract class FieldManagerPROBase {
        public Version Version;
        
        public BusinessInfo BusinessInfo;
        
        public Preferences Preferences;
        
        public Setup Setup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CropYear", IsNullable=false)]
        public CropYear[] CropYears;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified;

        /// <summary>
        /// Constructor
        /// </summary>
        public FieldManagerPROBase() 
        { 
            this.timestamp = System.DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified); 
            this.timestampSpecified = true; 
        
            this.Version = new Version(); 
            this.Setup = new Setup(); 
            this.CropYears = new CropYear[0];
        }
    }
}
