using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FMProXml.fmx201601
{
    [Serializable()]
    [XmlInclude(typeof(AreaAbbreviation))]
    [XmlInclude(typeof(TemperatureAbbreviation))]
    [XmlInclude(typeof(OtherAbbreviation))]
    [XmlInclude(typeof(PressureAbbreviation))]
    [XmlInclude(typeof(TimeAbbreviation))]
    [XmlInclude(typeof(VolumeAbbreviation))]
    [XmlInclude(typeof(DistanceAbbreviation))]
    [XmlInclude(typeof(SpeedAbbreviation))]
    [XmlInclude(typeof(WeightAbbreviation))]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public abstract class AbbreviationType
    {

        [XmlText()]
        public string Value;
    }

}
