using System;

namespace FMProXml.fmx201401
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryUnitType))]
    public class AnyWeightOrVolume
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev", typeof(WeightAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        public AbbreviationType Item;
    }
}
