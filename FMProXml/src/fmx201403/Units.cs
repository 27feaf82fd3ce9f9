namespace FMProXml.fmx201403 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Units {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AreaUnit", typeof(AreaType))]
        [System.Xml.Serialization.XmlElementAttribute("DistanceUnit", typeof(DistanceType))]
        [System.Xml.Serialization.XmlElementAttribute("DistanceCustom", typeof(DistanceCustom))]
        [System.Xml.Serialization.XmlElementAttribute("AreaCustom", typeof(AreaCustom))]
        [System.Xml.Serialization.XmlElementAttribute("TimeUnit", typeof(TimeType))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeCustom", typeof(VolumeCustom))]
        [System.Xml.Serialization.XmlElementAttribute("TemperatureUnit", typeof(TemperatureType))]
        [System.Xml.Serialization.XmlElementAttribute("SpeedUnit", typeof(SpeedType))]
        [System.Xml.Serialization.XmlElementAttribute("WeightCustom", typeof(WeightCustom))]
        [System.Xml.Serialization.XmlElementAttribute("WeightUnit", typeof(WeightType))]
        [System.Xml.Serialization.XmlElementAttribute("TimeCustom", typeof(TimeCustom))]
        [System.Xml.Serialization.XmlElementAttribute("TemperatureCustom", typeof(TemperatureCustom))]
        [System.Xml.Serialization.XmlElementAttribute("PressureUnit", typeof(PressureType))]
        [System.Xml.Serialization.XmlElementAttribute("OtherUnit", typeof(OtherType))]
        [System.Xml.Serialization.XmlElementAttribute("SpeedCustom", typeof(SpeedCustom))]
        [System.Xml.Serialization.XmlElementAttribute("PressureCustom", typeof(PressureCustom))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeUnit", typeof(VolumeType))]
        public UnitType[] Items;
    }
}
