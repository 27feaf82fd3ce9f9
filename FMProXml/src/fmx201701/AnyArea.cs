namespace FMProXml.fmx201701 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnyArea {
        
        private AreaAbbreviation itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AreaAbbrev")]
        public AreaAbbreviation Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        public override string ToString()
        {
            return Item.Value.ToString();
        }
    }
}
