namespace FMProXml.fmx201403 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CropYear {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InventoryAdjustment", IsNullable=false)]
        public InventoryAdjustment[] Adjustments;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Field", IsNullable=false)]
        public Field[] Fields;
        
        /// <remarks/>
        public PerYearSetup PerYearSetup;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Sale", IsNullable=false)]
        public Sale[] Sales;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageTransfer", IsNullable=false)]
        public StorageTransfer[] Transfers;
        
        /// <remarks/>
        public int Year;
    }
}
