using System;

namespace FMProXml.fmx201401
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnyAreaOrTime
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AreaAbbrev", typeof(AreaAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("TimeAbbrev", typeof(TimeAbbreviation))]
        public AbbreviationType Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnyArea
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AreaAbbrev")]
        public AreaAbbreviation Item;
    }
}
