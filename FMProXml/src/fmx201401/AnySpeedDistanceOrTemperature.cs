using System;

namespace FMProXml.fmx201401
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnySpeedDistanceOrTemperature
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeedAbbrev", typeof(SpeedAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("TemperatureAbbrev", typeof(TemperatureAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("DistanceAbbrev", typeof(DistanceAbbreviation))]
        public AbbreviationType Item;
    }
}
