namespace FMProXml.fmx201403 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Preferences {
        
        /// <remarks/>
        public AnyArea LandAreaUnit;
        
        /// <remarks/>
        public AnyWeight NutrientUnit1;
        
        /// <remarks/>
        public AnyArea NutrientUnit2;
        
        /// <remarks/>
        public OperationStatusEnum OperationStatus;
        
        /// <remarks/>
        public string Level1LandDescription;
        
        /// <remarks/>
        public string Level2LandDescription;
        
        /// <remarks/>
        public bool ShowTimeWithDates;
        
        /// <remarks/>
        public bool ShowLevel1Land;
        
        /// <remarks/>
        public bool ShowImages;
        
        /// <remarks/>
        public int AreaReportPrecision;
        
        /// <remarks/>
        public int CurrencyReportPrecision;
        
        /// <remarks/>
        public int InputReportPrecision;
        
        /// <remarks/>
        public int InventoryReportPrecision;
        
        /// <remarks/>
        public bool EnableMixedStorage;
        
        /// <remarks/>
        public decimal StorageEmptyTolerance;
        
        /// <remarks/>
        public bool EquipmentCleaningReminder;
        
        /// <remarks/>
        public bool StorageCleaningReminder;
        
        /// <remarks/>
        public InventoryUnitType InventoryUnit;
        
        /// <remarks/>
        public bool ShowEquipment;
        
        /// <remarks/>
        public bool ShowLabour;
        
        /// <remarks/>
        public bool ShowOtherIncomeExpenses;
        
        /// <remarks/>
        public bool ShowObservations;
        
        /// <remarks/>
        public bool ShowEnvironment;
        
        /// <remarks/>
        public bool ShowStorage;
        
        /// <remarks/>
        public bool ShowFileLinksTab;
        
        /// <remarks/>
        public bool ShowPlantingOperations;
        
        /// <remarks/>
        public bool ShowFertilizingOperations;
        
        /// <remarks/>
        public bool ShowManureSpreadingOperations;
        
        /// <remarks/>
        public bool ShowPestControllingOperations;
        
        /// <remarks/>
        public bool ShowIrrigatingOperations;
        
        /// <remarks/>
        public bool ShowTillingOperations;
        
        /// <remarks/>
        public bool ShowOtherOperations;
        
        /// <remarks/>
        public bool ShowLotNumbers;
        
        /// <remarks/>
        public bool ShowEnvironmentalFarmPlan;
        
        /// <remarks/>
        public bool IsOrganic;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] ReportLogoLeft;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] ReportLogoRight;
        
        /// <remarks/>
        public string ReportFooter;
        
        /// <remarks/>
        public bool ShowDateOnReports;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Label", IsNullable=false)]
        public string[] SaleDeductions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Label", IsNullable=false)]
        public string[] SaleRebates;
    }
}
