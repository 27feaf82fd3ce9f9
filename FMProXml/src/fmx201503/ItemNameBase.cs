namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemNameAndVariety))]
    
    public abstract class ItemNameBase {
    }
}
