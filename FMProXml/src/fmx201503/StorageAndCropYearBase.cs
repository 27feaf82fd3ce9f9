namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public abstract class StorageAndCropYearBase {
        
        public string StorageNameRef;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Capacity;
        
        public InventoryUnitType CapacityUnit;
        
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageCropUsage", IsNullable=false)]
        public StorageCropUsage[] Usage;

        public StorageAndCropYearBase()
        {
            this.Usage = new StorageCropUsage[0];
        }
    }
}
