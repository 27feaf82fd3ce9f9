namespace FMProXml.fmx201602 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WeightAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VolumeAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AreaAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeedAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherAbbreviation))]
    public abstract partial class AbbreviationType {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlRootAttribute("TemperatureAbbrev", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TemperatureAbbreviation : AbbreviationType {
    }
}
