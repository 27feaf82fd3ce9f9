namespace FMProXml.fmx201602 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Preferences : PreferencesBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class PreferencesBase {
        
        public AnyArea LandAreaUnit;
        
        public AnyWeight NutrientUnit1;
        
        public AnyArea NutrientUnit2;
        
        public OperationStatusEnum OperationStatus;
        
        public string Level1LandDescription;
        
        public string Level2LandDescription;
        
        public bool ShowTimeWithDates;
        
        public bool ShowLevel1Land;
        
        public bool ShowImages;
        
        public int AreaReportPrecision;
        
        public int CurrencyReportPrecision;
        
        public int InputReportPrecision;
        
        public int InventoryReportPrecision;
        
        public bool EnableMixedStorage;
        
        public decimal StorageEmptyTolerance;
        
        public bool EquipmentCleaningReminder;
        
        public bool StorageCleaningReminder;
        
        public InventoryUnitType InventoryUnit;
        
        public bool ShowEquipment;
        
        public bool ShowLabour;
        
        public bool ShowOtherIncomeExpenses;
        
        public bool ShowObservations;
        
        public bool ShowEnvironment;
        
        public bool ShowStorage;
        
        public bool ShowFileLinksTab;
        
        public bool ShowPlantingOperations;
        
        public bool ShowFertilizingOperations;
        
        public bool ShowManureSpreadingOperations;
        
        public bool ShowPestControllingOperations;
        
        public bool ShowIrrigatingOperations;
        
        public bool ShowTillingOperations;
        
        public bool ShowOtherOperations;
        
        public bool ShowLotNumbers;
        
        public bool ShowEnvironmentalFarmPlan;
        
        public bool ShowCanadaGAP;
        
        public bool IsOrganic;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] ReportLogoLeft;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] ReportLogoRight;
        
        public string ReportFooter;
        
        public bool ShowDateOnReports;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Label", IsNullable=false)]
        public string[] SaleDeductions;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Label", IsNullable=false)]
        public string[] SaleRebates;
    }
}
