namespace FMProXml.fmx201502 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Environment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? AirTemperature;
        
        /// <remarks/>
        public AnyTemperature AirTemperatureUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? RelativeHumidity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? WindSpeed;
        
        /// <remarks/>
        public AnySpeed WindSpeedUnit;
        
        /// <remarks/>
        public string WindDirection;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SoilTemperature;
        
        /// <remarks/>
        public AnyTemperature SoilTemperatureUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SoilMoisture;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SoilMoistureDepth;
        
        /// <remarks/>
        public AnyDistance SoilMoistureDepthUnit;
        
        /// <remarks/>
        public string SoilConditions;
        
        /// <remarks/>
        public string Notes;
    }
}
