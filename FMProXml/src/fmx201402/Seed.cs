using System;
using System.Xml.Serialization;
using FMProXml.fmx201401;
namespace FMProXml.fmx201402 {


  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
  public class Seed {
    public string RowID;
    [System.Xml.Serialization.XmlElementAttribute("SeedNameAndVarietyKey", typeof(SeedNameAndVarietyType))]
    [System.Xml.Serialization.XmlElementAttribute("SeedNameKey", typeof(string))]
    public object Item;
    public string Notes;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool insert;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool insertSpecified;

    public static object ConvertSeedName(object objOld) {
        if(objOld == null) return null;
        if(objOld is FMProXml.fmx201401.SeedNameAndVarietyType) return ((FMProXml.fmx201401.SeedNameAndVarietyType)objOld).Convert();
        return objOld;
    }

    public Seed() {
      this.insert = false;
    }
  }
}
