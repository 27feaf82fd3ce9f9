namespace FMProXml.fmx201303 {
    using System.Xml.Serialization;

#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Environment {
        
        /// <remarks/>
        public decimal AirTemperature;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirTemperatureSpecified;
        
        /// <remarks/>
        public AnyTemperature AirTemperatureUnit;
        
        /// <remarks/>
        public decimal RelativeHumidity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RelativeHumiditySpecified;
        
        /// <remarks/>
        public decimal WindSpeed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WindSpeedSpecified;
        
        /// <remarks/>
        public AnySpeed WindSpeedUnit;
        
        /// <remarks/>
        public string WindDirection;
        
        /// <remarks/>
        public decimal SoilTemperature;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoilTemperatureSpecified;
        
        /// <remarks/>
        public AnyTemperature SoilTemperatureUnit;
        
        /// <remarks/>
        public decimal SoilMoisture;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoilMoistureSpecified;
        
        /// <remarks/>
        public decimal SoilMoistureDepth;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoilMoistureDepthSpecified;
        
        /// <remarks/>
        public AnyDistance SoilMoistureDepthUnit;
        
        /// <remarks/>
        public string SoilConditions;
        
        /// <remarks/>
        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("GISOverlayData", Namespace="", IsNullable=false)]
    public partial class GISOverlay {
        
        /// <remarks/>
        public GISData LRPGISOverlay;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Harvest {
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public System.DateTime StartDate;
        
        /// <remarks/>
        public System.DateTime StopDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVarietyType))]
        public object Item;
        
        /// <remarks/>
        public decimal TotalArea;
        
        /// <remarks/>
        public AnyArea TotalAreaUnit;
        
        /// <remarks/>
        public decimal Duration;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DurationSpecified;
        
        /// <remarks/>
        public OperationStatusEnum Status;
        
        /// <remarks/>
        public decimal TotalYield;
        
        /// <remarks/>
        public AnyWeightOrVolume TotalYieldUnit;
        
        /// <remarks/>
        public string Grade;
        
        /// <remarks/>
        public decimal OtherCosts;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherCostsSpecified;
        
        /// <remarks/>
        public string CropMoisture;
        
        /// <remarks/>
        public decimal CropMoisturePercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CropMoisturePercentSpecified;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public Environment Environment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EquipmentNameRef")]
        public string[] EquipmentNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LabourNameRef")]
        public string[] LabourNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Level1LandNameRef")]
        public string[] Level1LandNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Lot")]
        public Lot[] Lot;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HarvestStorage")]
        public HarvestStorage[] HarvestStorage;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool local;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
        
#pragma warning restore 1591

        public Harvest() {
            this.local = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Lot {
        
        /// <remarks/>
        public string LotNumber;
        
        /// <remarks/>
        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class HarvestStorage {
        
        /// <remarks/>
        public string StorageNameRef;
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public System.DateTime DateStored;
        
        /// <remarks/>
        public string PackagingMaterial;
        
        /// <remarks/>
        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ObservationSoilTest {
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public string Laboratory;
        
        /// <remarks/>
        public decimal OrganicMatter;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrganicMatterSpecified;
        
        /// <remarks/>
        public string SoilType;
        
        /// <remarks/>
        public string Compaction;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string SampleDepth1;
        
        /// <remarks/>
        public string SampleDepth2;
        
        /// <remarks/>
        public string SampleDepth3;
        
        /// <remarks/>
        public decimal SamplePH1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SamplePH1Specified;
        
        /// <remarks/>
        public decimal SamplePH2;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SamplePH2Specified;
        
        /// <remarks/>
        public decimal SamplePH3;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SamplePH3Specified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Nutrient")]
        public ObservationSoilTestNutrient[] Nutrient;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool local;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;

        public ObservationSoilTest()
        {
            this.local = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ObservationSoilTestNutrient {
        
        /// <remarks/>
        public string SoilNutrientNameRef;
        
        /// <remarks/>
        public decimal Sample1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sample1Specified;
        
        /// <remarks/>
        public decimal Sample2;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sample2Specified;
        
        /// <remarks/>
        public decimal Sample3;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sample3Specified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SampleUnit", typeof(AnyOther))]
        [System.Xml.Serialization.XmlElementAttribute("SampleUnit1", typeof(AnyWeight))]
        [System.Xml.Serialization.XmlElementAttribute("SampleUnit2", typeof(AnyArea))]
        public object[] Items;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ObservationPest {
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public string CropGrowthStage;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pest")]
        public ObservationPestPest[] Pest;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool local;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;

        public ObservationPest() {
            this.local = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ObservationPestPest {
        
        /// <remarks/>
        public string PestNameRef;
        
        /// <remarks/>
        public string Severity;
        
        /// <remarks/>
        public string GrowthStage;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ObservationWeather {
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public AnySpeedDistanceOrTemperature AmountUnit;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool local;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;

        public ObservationWeather() {
            this.local = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ObservationOther {
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool local;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;

        public ObservationOther() {
            this.local = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Version {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Database;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class BusinessInfo {
        
        /// <remarks/>
        public string BusinessName;
        
        /// <remarks/>
        public string Contact;
        
        /// <remarks/>
        public string Address1;
        
        /// <remarks/>
        public string Address2;
        
        /// <remarks/>
        public string City;
        
        /// <remarks/>
        public string PostalCode;
        
        /// <remarks/>
        public ProvinceEnum201303 Province;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvinceSpecified;
        
        /// <remarks/>
        public string Phone;
        
        /// <remarks/>
        public string Cell;
        
        /// <remarks/>
        public string Fax;
        
        /// <remarks/>
        public string Email;
        
        /// <remarks/>
        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Setup {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomTime", typeof(CustomTimeType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomVolume", typeof(CustomVolumeType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomSpeed", typeof(CustomSpeedType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomPressure", typeof(CustomPressureType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomOther", typeof(CustomOtherType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomDistance", typeof(CustomDistanceType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomArea", typeof(CustomAreaType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CustomWeight", typeof(CustomWeightType), IsNullable=false)]
        public UnitType[] Units;
        
        /// <remarks/>
        public Nutrients Nutrients;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Contact", typeof(Contact))]
        [System.Xml.Serialization.XmlElementAttribute("Crop", typeof(Crop))]
        [System.Xml.Serialization.XmlElementAttribute("Equipment", typeof(Equipment))]
        [System.Xml.Serialization.XmlElementAttribute("Labour", typeof(Labour))]
        [System.Xml.Serialization.XmlElementAttribute("Level1Land", typeof(Level1Land))]
        [System.Xml.Serialization.XmlElementAttribute("Level2Land", typeof(Level2Land))]
        [System.Xml.Serialization.XmlElementAttribute("Pest", typeof(Pest))]
        [System.Xml.Serialization.XmlElementAttribute("Storage", typeof(Storage))]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Fertilizer", typeof(Fertilizer), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Manure", typeof(Manure), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInput", typeof(OtherInput), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Pesticide", typeof(Pesticide), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Seed", typeof(Seed), IsNullable=false)]
        public object[] Inputs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Nutrients {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Nutrient")]
        public Nutrient[] Nutrient;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FertilizerNutrientNameKey")]
        public string[] FertilizerNutrientNameKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ManureNutrientNameKey")]
        public string[] ManureNutrientNameKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SoilNutrientNameKey")]
        public string[] SoilNutrientNameKey;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Units {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomArea", typeof(CustomAreaType))]
        [System.Xml.Serialization.XmlElementAttribute("CustomDistance", typeof(CustomDistanceType))]
        [System.Xml.Serialization.XmlElementAttribute("CustomOther", typeof(CustomOtherType))]
        [System.Xml.Serialization.XmlElementAttribute("CustomPressure", typeof(CustomPressureType))]
        [System.Xml.Serialization.XmlElementAttribute("CustomSpeed", typeof(CustomSpeedType))]
        [System.Xml.Serialization.XmlElementAttribute("CustomTime", typeof(CustomTimeType))]
        [System.Xml.Serialization.XmlElementAttribute("CustomVolume", typeof(CustomVolumeType))]
        [System.Xml.Serialization.XmlElementAttribute("CustomWeight", typeof(CustomWeightType))]
        public UnitType[] Items;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Inputs {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fertilizer", typeof(Fertilizer))]
        [System.Xml.Serialization.XmlElementAttribute("Manure", typeof(Manure))]
        [System.Xml.Serialization.XmlElementAttribute("OtherInput", typeof(OtherInput))]
        [System.Xml.Serialization.XmlElementAttribute("Pesticide", typeof(Pesticide))]
        [System.Xml.Serialization.XmlElementAttribute("Seed", typeof(Seed))]
        public object[] Items;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CropYear {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Year;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Land")]
        public Land[] Land;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Land {
        
        /// <remarks/>
        public string Level2LandNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Operation")]
        public Operation[] Operation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Harvest")]
        public Harvest[] Harvest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObservationSoilTest")]
        public ObservationSoilTest[] ObservationSoilTest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObservationPest")]
        public ObservationPest[] ObservationPest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObservationWeather")]
        public ObservationWeather[] ObservationWeather;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObservationOther")]
        public ObservationOther[] ObservationOther;
    }

#pragma warning restore 1591
}
