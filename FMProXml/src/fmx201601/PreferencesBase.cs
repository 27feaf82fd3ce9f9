using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FMProXml.fmx201601
{
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public abstract class PreferencesBase
    {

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

        [XmlElement(DataType = "base64Binary", IsNullable = true)]
        public byte[] ReportLogoLeft;

        [XmlElement(DataType = "base64Binary", IsNullable = true)]
        public byte[] ReportLogoRight;

        public string ReportFooter;

        public bool ShowDateOnReports;

        [XmlArrayItem("Label", IsNullable = false)]
        public string[] SaleDeductions;

        [XmlArrayItem("Label", IsNullable = false)]
        public string[] SaleRebates;
    }
}
