using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FMProXml.fmx201601
{
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class Environment
    {
        [XmlElement(IsNullable = true)]
        public decimal? AirTemperature;

        public AnyTemperature AirTemperatureUnit;

        [XmlElement(IsNullable = true)]
        public decimal? RelativeHumidity;

        [XmlElement(IsNullable = true)]
        public decimal? WindSpeed;

        public AnySpeed WindSpeedUnit;

        public string WindDirection;

        [XmlElement(IsNullable = true)]
        public decimal? SoilTemperature;

        public AnyTemperature SoilTemperatureUnit;

        [XmlElement(IsNullable = true)]
        public decimal? SoilMoisture;

        [XmlElement(IsNullable = true)]
        public decimal? SoilMoistureDepth;

        public AnyDistance SoilMoistureDepthUnit;

        public string SoilConditions;

        public string Notes;
    }
}
