namespace FMProXml.fmx201701 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryUnitType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnyWeightOrVolume {
        
        private AbbreviationType itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev", typeof(WeightAbbreviation))]
        public AbbreviationType Item {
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
