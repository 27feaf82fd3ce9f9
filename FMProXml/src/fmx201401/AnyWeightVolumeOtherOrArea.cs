using System;

namespace FMProXml.fmx201401
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnyWeightVolumeOtherOrArea
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAbbrev", typeof(OtherAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev", typeof(WeightAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("AreaAbbrev", typeof(AreaAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        public AbbreviationType Item;
    }
}
