namespace FMProXml.fmx201502 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeedAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VolumeAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AreaAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WeightAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeAbbreviation))]
    public abstract partial class AbbreviationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
