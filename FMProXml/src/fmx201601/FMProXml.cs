namespace FMProXml.fmx201601 {
    using System.Linq;
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    public abstract class ItemNameBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class ItemName : ItemNameBase, System.IComparable<ItemName> {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        #region IComparable<ItemName> interface members
        int System.IComparable<ItemName>.CompareTo(ItemName objOther) {
            if (this is ItemNameAndVariety) {
                if (objOther is ItemNameAndVariety) {
                    return (this as ItemNameAndVariety).ToString().CompareTo((objOther as ItemNameAndVariety).ToString());
                }
                else {
                    return (this as ItemNameAndVariety).ToString().CompareTo(objOther.name);
                }
            }
            
            if (objOther is ItemNameAndVariety) {
                return this.name.CompareTo((objOther as ItemNameAndVariety).ToString());
            }
            return this.name.CompareTo(objOther.name);
        }
        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class ItemNameAndVariety : ItemName {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string variety;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CropNameAndVarietyKey", Namespace="", IsNullable=false)]
    public class CropNameAndVariety : ItemNameAndVariety {
        public override string ToString() {
            return string.Format("{0} ({1})", this.name, this.variety);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class CropYearBase {

        public int Year;

        public PerYearSetup PerYearSetup = new PerYearSetup();

        [System.Xml.Serialization.XmlArrayItemAttribute("Field", IsNullable=false)]
        public Field[] Fields = new Field[0];

        [System.Xml.Serialization.XmlArrayItemAttribute("Sale", IsNullable=false)]
        public Sale[] Sales = new Sale[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageTransfer", IsNullable=false)]
        public StorageTransfer[] Transfers = new StorageTransfer[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("InventoryAdjustment", IsNullable=false)]
        public InventoryAdjustment[] Adjustments = new InventoryAdjustment[0];
    }

    public class EnvironmentBase {}

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class FertilizerBase {
        
        public string RowID;
        
        public string FertilizerNameKey;
        
        public IsLiquid IsLiquid;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IsOrganic;
        
        public string Notes;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? GISColour;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerNutrient", IsNullable=false)]
        public FertilizerNutrient[] FertilizerNutrients = new FertilizerNutrient[0];
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class FieldBase {
        
        public string Level2LandAndCropYearNameRef;

        [System.Xml.Serialization.XmlArrayItemAttribute("Operation", IsNullable=false)]
        public Operation[] Operations = new Operation[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Harvest", IsNullable=false)]
        public Harvest[] Harvests = new Harvest[0];

        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationSoilTest", IsNullable=false)]
        public ObservationSoilTest[] ObservationsSoilTest = new ObservationSoilTest[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationPest", IsNullable=false)]
        public ObservationPest[] ObservationsPest = new ObservationPest[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationWeather", IsNullable=false)]
        public ObservationWeather[] ObservationsWeather = new ObservationWeather[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationOther", IsNullable=false)]
        public ObservationOther[] ObservationsOther = new ObservationOther[0];

        public ItemName GetLastCropPlanted() {

            Operation opStartNewYear = this.Operations.Where(o => o.Items.OfType<Seeding>().Any() && o.Item != null).OrderByDescending(od => od.StartDate).FirstOrDefault();
            if (opStartNewYear != null) {
                return opStartNewYear.Item;
            }
            return null;
            
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class FieldManagerPROBase {
        
        public Version Version = new Version();

        public BusinessInfo BusinessInfo;

        public Preferences Preferences;
        
        public Setup Setup = new Setup();
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CropYear", IsNullable=false)]
        public CropYear[] CropYears = new CropYear[0];
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp = System.DateTime.SpecifyKind(System.DateTime.Now, System.DateTimeKind.Unspecified);
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified = true;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class InputsBase {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Seed", IsNullable=false)]
        public Seed[] Seeds = new Seed[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fertilizer", IsNullable=false)]
        public Fertilizer[] Fertilizers = new Fertilizer[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Manure", IsNullable=false)]
        public Manure[] Manure = new Manure[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pesticide", IsNullable=false)]
        public Pesticide[] Pesticides = new Pesticide[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInput", IsNullable=false)]
        public OtherInput[] OtherInputs = new OtherInput[0];
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class Level2LandAndCropYearBase {
        
        public string Level2LandNameRef;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? TotalArea;
        
        public AnyArea TotalAreaUnit;
        
        [System.Xml.Serialization.XmlElementAttribute("OwnershipCropShared", typeof(OwnershipCropShared))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
        
        public GISField GISBoundary;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LandAllocation", IsNullable=false)]
        public LandAllocation[] LandAllocations = new LandAllocation[0];
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class ManureBase {
        
        public string RowID;
        
        public string ManureNameKey;
        
        public string Type;
        
        public string Supplier;
        
        public IsLiquid IsLiquid;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? PreHarvestInterval;
        
        public AnyTime PreHarvestIntervalUnit;
        
        public string Notes;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? GISColour;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureNutrient", IsNullable=false)]
        public ManureNutrient[] ManureNutrients = new ManureNutrient[0];
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class NutrientBase {
        
        public string NutrientNameKey;
        
        public NutrientGroupEnum Group;
        
        [System.Xml.Serialization.XmlElementAttribute("SampleUnit", typeof(SampleUnit))]
        [System.Xml.Serialization.XmlElementAttribute("SampleUnitOther", typeof(SampleUnitOther))]
        public SampleUnitBase Item = new SampleUnitOther() { Unit = new AnyOther() { Item = new OtherAbbreviation() { Value = "ppm" } } };
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? SoilTestOrder = 0;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class NutrientSetupBase {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Nutrient", IsNullable=false)]
        public Nutrient[] Nutrients = new Nutrient[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerNutrientNameKey", IsNullable=false)]
        public string[] FertilizerNutrients = new string[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureNutrientNameKey", IsNullable=false)]
        public string[] ManureNutrients = new string[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SoilNutrientNameKey", IsNullable=false)]
        public string[] SoilNutrients = new string[0];

    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class PerYearSetupBase {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeedAndCropYear", IsNullable=false)]
        public SeedAndCropYear[] SeedsAndCropYear = new SeedAndCropYear[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerAndCropYear", IsNullable=false)]
        public FertilizerAndCropYear[] FertilizersAndCropYear = new FertilizerAndCropYear[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureAndCropYear", IsNullable=false)]
        public ManureAndCropYear[] ManureAndCropYear = new ManureAndCropYear[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PesticideAndCropYear", IsNullable=false)]
        public PesticideAndCropYear[] PesticidesAndCropYear = new PesticideAndCropYear[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInputAndCropYear", IsNullable=false)]
        public OtherInputAndCropYear[] OtherInputsAndCropYear = new OtherInputAndCropYear[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CropAndCropYear", IsNullable=false)]
        public CropAndCropYear[] CropsAndCropYear = new CropAndCropYear[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentAndCropYear", IsNullable=false)]
        public EquipmentAndCropYear[] EquipmentAndCropYear = new EquipmentAndCropYear[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LabourAndCropYear", IsNullable=false)]
        public LabourAndCropYear[] LabourAndCropYear = new LabourAndCropYear[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Level1LandAndCropYear", IsNullable=false)]
        public Level1LandAndCropYear[] Level1LandAndCropYear = new Level1LandAndCropYear[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Level2LandAndCropYear", IsNullable=false)]
        public Level2LandAndCropYear[] Level2LandAndCropYear = new Level2LandAndCropYear[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageAndCropYear", IsNullable=false)]
        public StorageAndCropYear[] StorageAndCropYear = new StorageAndCropYear[0];
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SeedNameAndVarietyKey", Namespace="", IsNullable=false)]
    public class SeedNameAndVariety : ItemNameAndVariety {
        public bool Equals(SeedNameAndVariety objOther) {
            if (objOther == null) { return false; }
            return (this.name == objOther.name) && (this.variety == objOther.variety);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class SetupBase {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VolumeUnit", typeof(VolumeType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PressureCustom", typeof(PressureCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WeightUnit", typeof(WeightType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AreaUnit", typeof(AreaType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SpeedCustom", typeof(SpeedCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AreaCustom", typeof(AreaCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeCustom", typeof(TimeCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DistanceUnit", typeof(DistanceType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DistanceCustom", typeof(DistanceCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeUnit", typeof(TimeType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherUnit", typeof(OtherType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WeightCustom", typeof(WeightCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TemperatureCustom", typeof(TemperatureCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TemperatureUnit", typeof(TemperatureType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("VolumeCustom", typeof(VolumeCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SpeedUnit", typeof(SpeedType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PressureUnit", typeof(PressureType), IsNullable=false)]
        public UnitType[] Units = new UnitType[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UnitConversion", IsNullable=false)]
        public UnitConversion[] UnitConversions = new UnitConversion[0];
        
        public NutrientSetup NutrientSetup = new NutrientSetup();
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pest", IsNullable=false)]
        public Pest[] Pests = new Pest[0];

        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public Contact[] Contacts = new Contact[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Crop", IsNullable=false)]
        public Crop[] Crops = new Crop[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Equipment", IsNullable=false)]
        public Equipment[] Equipment = new Equipment[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Labour", IsNullable=false)]
        public Labour[] Labour = new Labour[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Level1Land", IsNullable=false)]
        public Level1Land[] Level1Land = new Level1Land[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Level2Land", IsNullable=false)]
        public Level2Land[] Level2Land = new Level2Land[0];
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Storage", IsNullable=false)]
        public Storage[] Storage = new Storage[0];
        
        public Inputs Inputs = new Inputs();
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperationBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageTransferBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HarvestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryAdjustmentBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationSoilTestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationPestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaleBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationOtherBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationWeatherBase))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EditableType))]
    public abstract class CreatableType {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert = false;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        
        public string RowID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperationBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HarvestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationSoilTestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationPestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationWeatherBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationOtherBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaleBase))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class EditableType : CreatableType {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool update = false;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class ObservationSoilTestBase : EditableType {
        public System.DateTime Date;

        public string Laboratory;
        
        public string SoilType;
        
        public string Compaction;
        
        public AnyWeight RecommendationRateUnit1 = new AnyWeight() { Item = new WeightAbbreviation() { Value = "lb" } };
        
        public AnyArea RecommendationRateUnit2 = new AnyArea() { Item = new AreaAbbreviation() { Value = "ac" } };
        
        public bool IncludeFertilizingOperations = true;
        
        public bool IncludeManureOperations = true;
        
        public string Notes;

        [System.Xml.Serialization.XmlArrayItemAttribute("SoilTestSample", IsNullable=false)]
        public SoilTestSample[] Samples;

        public GISOverlay GISOverlayData;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SoilTestSample {
        public string Description;
        
        public string Depth;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? OrganicMatter = 0;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SoilPH = 0;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? BufferPH = 0;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? CEC = 0;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? RecommendedN = 0;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? RecommendedP2O5 = 0;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? RecommendedK2O = 0;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? RecommendedS = 0;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SoilTestSampleNutrient", IsNullable=false)]
        public SoilTestSampleNutrient[] Nutrients;
    }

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
        public StorageCropUsage[] Usage = new StorageCropUsage[0];
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StorageCropUsage : System.IComparable<StorageCropUsage> {
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(CropName))]
        public ItemName Item;
        
        public decimal Amount;

        #region IComparable<StorageCropUsage> members
        int System.IComparable<StorageCropUsage>.CompareTo(StorageCropUsage objOther) {
            System.IComparable<ItemName> myItem = this.Item;
            return myItem.CompareTo(objOther.Item);
        }
        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class VersionBase {
        
        public int Database = 201601;
    }
    
    public static class BusinessInfoExtensions {
        public static BusinessInfo Convert(this FMProXml.fmx201503.BusinessInfo objOld) {
            FMProXml.fmx201601.BusinessInfo businessInfo = new FMProXml.fmx201601.BusinessInfo();
            if (objOld == null) {
                return null;
            }
            businessInfo.BusinessName = objOld.BusinessName;
            businessInfo.Contact = objOld.Contact;
            businessInfo.Address1 = objOld.Address1;
            businessInfo.Address2 = objOld.Address2;
            businessInfo.City = objOld.City;
            businessInfo.PostalCode = objOld.PostalCode;
            businessInfo.Province = objOld.Province.Convert();
            businessInfo.Phone = objOld.Phone;
            businessInfo.Cell = objOld.Cell;
            businessInfo.Fax = objOld.Fax;
            businessInfo.Email = objOld.Email;
            businessInfo.Notes = objOld.Notes;
            return businessInfo;
        }
    }

    public static class ContactExtensions {
        public static FMProXml.fmx201601.Contact Convert(this FMProXml.fmx201503.Contact objOld) {
            if (objOld == null) {
                return null;
            }
            return new FMProXml.fmx201601.Contact() {
                RowID = objOld.RowID,
                ContactNameKey = objOld.ContactNameKey,
                ContactPerson = objOld.ContactPerson,
                Address1 = objOld.Address1,
                Address2 = objOld.Address2,
                City = objOld.City,
                PostalCode = objOld.PostalCode,
                Province = objOld.Province.Convert(),
                PhoneNumber = objOld.PhoneNumber,
                CellNumber = objOld.CellNumber,
                FaxNumber = objOld.FaxNumber,
                Email = objOld.Email,
                Notes = objOld.Notes
            };
        }
    }
}
