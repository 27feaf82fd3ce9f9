namespace FMProXml.fmx201502 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VolumeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AreaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WeightType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeType))]
    public abstract partial class UnitType {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string Abbreviation;
    }
}
