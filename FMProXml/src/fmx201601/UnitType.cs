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
    [XmlInclude(typeof(AreaType))]
    [XmlInclude(typeof(TimeType))]
    [XmlInclude(typeof(OtherType))]
    [XmlInclude(typeof(WeightType))]
    [XmlInclude(typeof(TemperatureType))]
    [XmlInclude(typeof(SpeedType))]
    [XmlInclude(typeof(VolumeType))]
    [XmlInclude(typeof(DistanceType))]
    [XmlInclude(typeof(PressureType))]
    public abstract class UnitType
    {
        public string Name;
        public string Abbreviation;
    }
}
