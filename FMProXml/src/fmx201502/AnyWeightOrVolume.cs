namespace FMProXml.fmx201502 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryUnitType))]
    public partial class AnyWeightOrVolume {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev", typeof(WeightAbbreviation))]
        public AbbreviationType Item;
    }
}
