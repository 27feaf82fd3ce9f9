namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class StorageCropUsage : IComparable<StorageCropUsage> {
        
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(CropName))]
        public ItemName Item;
        
        public decimal Amount;


        int IComparable<StorageCropUsage>.CompareTo(StorageCropUsage objOther)
        {
            return ((IComparable<ItemName>)Item).CompareTo(objOther.Item);
        }
    }
}
