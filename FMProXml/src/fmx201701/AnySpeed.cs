namespace FMProXml.fmx201701 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnySpeed {
        
        private SpeedAbbreviation itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeedAbbrev")]
        public SpeedAbbreviation Item {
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
