namespace FMProXml.fmx201403 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Inputs {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Seed", IsNullable=false)]
        public Seed[] Seeds;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Fertilizer", IsNullable=false)]
        public Fertilizer[] Fertilizers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Manure", IsNullable=false)]
        public Manure[] Manure;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Pesticide", IsNullable=false)]
        public Pesticide[] Pesticides;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInput", IsNullable=false)]
        public OtherInput[] OtherInputs;
    }
}
