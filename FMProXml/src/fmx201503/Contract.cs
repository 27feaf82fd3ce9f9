#pragma warning disable 1591

namespace FMProXml.fmx201503 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Environment {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AirTemperature;
        
        public AnyTemperature AirTemperatureUnit;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> RelativeHumidity;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> WindSpeed;
        
        public AnySpeed WindSpeedUnit;
        
        public string WindDirection;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SoilTemperature;
        
        public AnyTemperature SoilTemperatureUnit;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SoilMoisture;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SoilMoistureDepth;
        
        public AnyDistance SoilMoistureDepthUnit;
        
        public string SoilConditions;
        
        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnyTemperature {
        
        [System.Xml.Serialization.XmlElementAttribute("TemperatureAbbrev")]
        public TemperatureAbbreviation Item;
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VolumeAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeedAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AreaAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WeightAbbreviation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherAbbreviation))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class AbbreviationType {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TemperatureAbbrev", Namespace="", IsNullable=false)]
    public class TemperatureAbbreviation : AbbreviationType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Version : VersionBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class BusinessInfoBase {
        
        public string BusinessName;
        
        public string Contact;
        
        public string Address1;
        
        public string Address2;
        
        public string City;
        
        public string PostalCode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ProvinceEnum201503> Province;
        
        public string Phone;
        
        public string Cell;
        
        public string Fax;
        
        public string Email;
        
        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class BusinessInfo : BusinessInfoBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Setup : SetupBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class PreferencesBase {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Preferences : PreferencesBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnyArea {
        
        [System.Xml.Serialization.XmlElementAttribute("AreaAbbrev")]
        public AreaAbbreviation Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AreaAbbrev", Namespace="", IsNullable=false)]
    public class AreaAbbreviation : AbbreviationType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnyWeight {
        
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev")]
        public WeightAbbreviation Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("WeightAbbrev", Namespace="", IsNullable=false)]
    public class WeightAbbreviation : AbbreviationType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryUnitType))]
    public class AnyWeightOrVolume {
        
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev", typeof(WeightAbbreviation))]
        public AbbreviationType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InventoryUnitType : AnyWeightOrVolume {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("VolumeAbbrev", Namespace="", IsNullable=false)]
    public class VolumeAbbreviation : AbbreviationType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AreaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VolumeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WeightType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherType))]
    public abstract class UnitType {
        
        public string Name;
        
        public string Abbreviation;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AreaUnit", Namespace="", IsNullable=false)]
    public class AreaType : UnitType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class AreaCustom : AreaType {
        
        public decimal ConversionFactor;
        
        public AreaCustomConversionFactorUnit ConversionFactorUnit;
    }
}
#pragma warning restore 1591
