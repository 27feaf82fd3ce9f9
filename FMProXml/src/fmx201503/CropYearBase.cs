namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public abstract class CropYearBase {
        public int Year;

        public PerYearSetup PerYearSetup;

        [System.Xml.Serialization.XmlArrayItemAttribute("Field", IsNullable=false)]
        public Field[] Fields;

        [System.Xml.Serialization.XmlArrayItemAttribute("Sale", IsNullable=false)]
        public Sale[] Sales;

        [System.Xml.Serialization.XmlArrayItemAttribute("StorageTransfer", IsNullable=false)]
        public StorageTransfer[] Transfers;

        [System.Xml.Serialization.XmlArrayItemAttribute("InventoryAdjustment", IsNullable=false)]
        public InventoryAdjustment[] Adjustments;


        public CropYearBase()
        {
            PerYearSetup = new PerYearSetup();
            this.Fields = new Field[0];
            this.Sales = new Sale[0];
            this.Transfers = new StorageTransfer[0];
            this.Adjustments = new InventoryAdjustment[0];
        }
    }
}
