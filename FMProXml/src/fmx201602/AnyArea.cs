namespace FMProXml.fmx201602 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyArea {
        [System.Xml.Serialization.XmlElementAttribute("AreaAbbrev")]
        public AreaAbbreviation Item;
    }
}
