using System;

namespace FMProXml.fmx201401
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Environment
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> AirTemperature;

        /// <remarks/>
        public AnyTemperature AirTemperatureUnit;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> RelativeHumidity;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> WindSpeed;

        /// <remarks/>
        public AnySpeed WindSpeedUnit;

        /// <remarks/>
        public string WindDirection;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> SoilTemperature;

        /// <remarks/>
        public AnyTemperature SoilTemperatureUnit;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> SoilMoisture;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> SoilMoistureDepth;

        /// <remarks/>
        public AnyDistance SoilMoistureDepthUnit;

        /// <remarks/>
        public string SoilConditions;

        /// <remarks/>
        public string Notes;
    }
}
