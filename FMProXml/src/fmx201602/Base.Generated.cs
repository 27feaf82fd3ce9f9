namespace FMProXml.fmx201602 {
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropName))]
    public abstract class ItemNameBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropName))]
    public abstract class ItemName : ItemNameBase, IComparable<ItemName> {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        int IComparable<ItemName>.CompareTo(ItemName objOther) {
	        if (this is ItemNameAndVariety) {
		        if (objOther is ItemNameAndVariety) {
			        return (this as ItemNameAndVariety).ToString().CompareTo((objOther as ItemNameAndVariety).ToString());
		        } else {
				        return (this as ItemNameAndVariety).ToString().CompareTo(objOther.name);
			        }
	        } else {
		        if (objOther is ItemNameAndVariety) {
				        return this.name.CompareTo((objOther as ItemNameAndVariety).ToString());
			        } else {
				        return this.name.CompareTo(objOther.name);
			        }
	        }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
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
            return string.Format("{0} ({1})", name, variety);
        }
    }
    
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

        public CropYearBase() {
            this.PerYearSetup = new PerYearSetup();
            this.Fields = new Field[0];
            this.Sales = new Sale[0];
            this.Transfers = new StorageTransfer[0];
            this.Adjustments = new InventoryAdjustment[0];
        }
    }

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
        public FertilizerNutrient[] FertilizerNutrients;

        public FertilizerBase() {
            this.FertilizerNutrients = new FertilizerNutrient[0];
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class FieldBase {
        
        public string Level2LandAndCropYearNameRef;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Operation", IsNullable=false)]
        public Operation[] Operations;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Harvest", IsNullable=false)]
        public Harvest[] Harvests;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationSoilTest", IsNullable=false)]
        public ObservationSoilTest[] ObservationsSoilTest;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationPest", IsNullable=false)]
        public ObservationPest[] ObservationsPest;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationWeather", IsNullable=false)]
        public ObservationWeather[] ObservationsWeather;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationOther", IsNullable=false)]
        public ObservationOther[] ObservationsOther;
	
	    public ItemName GetLastCropPlanted() {
		    var operation = Operations
            .Where(o => { return o.Items.OfType<Seeding>().Any() && o.Item != null; })
            .OrderByDescending(od => { return od.StartDate; }).FirstOrDefault();
		    if (operation != null) {
			    return operation.Item;
		    } else {
			    return null;
		    }
	    }

        public FieldBase()
        {
            this.Operations = new Operation[0];
            this.Harvests = new Harvest[0];
            this.ObservationsSoilTest = new ObservationSoilTest[0];
            this.ObservationsPest = new ObservationPest[0];
            this.ObservationsWeather = new ObservationWeather[0];
            this.ObservationsOther = new ObservationOther[0];
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class FieldManagerPROBase {
        
        public Version Version;
        
        public BusinessInfo BusinessInfo;

        public Preferences Preferences;
        
        public Setup Setup;

        [System.Xml.Serialization.XmlArrayItemAttribute("CropYear", IsNullable=false)]
        public CropYear[] CropYears;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified;

        public FieldManagerPROBase() {
            this.timestamp = System.DateTime.SpecifyKind(System.DateTime.Now, System.DateTimeKind.Unspecified);
            this.timestampSpecified = true;
            this.Version = new Version();
            this.Setup = new Setup();
            this.CropYears = new CropYear[0];
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class InputsBase {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Seed", IsNullable=false)]
        public Seed[] Seeds;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fertilizer", IsNullable=false)]
        public Fertilizer[] Fertilizers;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Manure", IsNullable=false)]
        public Manure[] Manure;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pesticide", IsNullable=false)]
        public Pesticide[] Pesticides;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInput", IsNullable=false)]
        public OtherInput[] OtherInputs;

        public InputsBase() {
            this.Seeds = new Seed[0];
            this.Fertilizers = new Fertilizer[0];
            this.Manure = new Manure[0];
            this.Pesticides = new Pesticide[0];
            this.OtherInputs = new OtherInput[0];
        }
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
        public LandAllocation[] LandAllocations;

        public Level2LandAndCropYearBase() {
            this.LandAllocations = new LandAllocation[0];
        }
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
        public ManureNutrient[] ManureNutrients;

        public ManureBase() {
            this.ManureNutrients = new ManureNutrient[0];
        }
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
        public SampleUnitBase Item;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? SoilTestOrder;

        public NutrientBase() {
            this.Item = new SampleUnitOther() { Unit = new AnyOther() { Item = new OtherAbbreviation() { Value = "ppm" }}};
            this.SoilTestOrder = 0;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class NutrientSetupBase {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Nutrient", IsNullable=false)]
        public Nutrient[] Nutrients;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerNutrientNameKey", IsNullable=false)]
        public string[] FertilizerNutrients;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureNutrientNameKey", IsNullable=false)]
        public string[] ManureNutrients;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SoilNutrientNameKey", IsNullable=false)]
        public string[] SoilNutrients;

        public NutrientSetupBase() {
            this.Nutrients = new Nutrient[0];
            this.FertilizerNutrients = new string[0];
            this.ManureNutrients = new string[0];
            this.SoilNutrients = new string[0];
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class PerYearSetupBase {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeedAndCropYear", IsNullable=false)]
        public SeedAndCropYear[] SeedsAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerAndCropYear", IsNullable=false)]
        public FertilizerAndCropYear[] FertilizersAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureAndCropYear", IsNullable=false)]
        public ManureAndCropYear[] ManureAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PesticideAndCropYear", IsNullable=false)]
        public PesticideAndCropYear[] PesticidesAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInputAndCropYear", IsNullable=false)]
        public OtherInputAndCropYear[] OtherInputsAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CropAndCropYear", IsNullable=false)]
        public CropAndCropYear[] CropsAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentAndCropYear", IsNullable=false)]
        public EquipmentAndCropYear[] EquipmentAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LabourAndCropYear", IsNullable=false)]
        public LabourAndCropYear[] LabourAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Level1LandAndCropYear", IsNullable=false)]
        public Level1LandAndCropYear[] Level1LandAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Level2LandAndCropYear", IsNullable=false)]
        public Level2LandAndCropYear[] Level2LandAndCropYear;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageAndCropYear", IsNullable=false)]
        public StorageAndCropYear[] StorageAndCropYear;

        public PerYearSetupBase() {
            this.SeedsAndCropYear = new SeedAndCropYear[0];
            this.FertilizersAndCropYear = new FertilizerAndCropYear[0];
            this.ManureAndCropYear = new ManureAndCropYear[0];
            this.PesticidesAndCropYear = new PesticideAndCropYear[0];
            this.OtherInputsAndCropYear = new OtherInputAndCropYear[0];
            this.CropsAndCropYear = new CropAndCropYear[0];
            this.EquipmentAndCropYear = new EquipmentAndCropYear[0];
            this.LabourAndCropYear = new LabourAndCropYear[0];
            this.Level1LandAndCropYear = new Level1LandAndCropYear[0];
            this.Level2LandAndCropYear = new Level2LandAndCropYear[0];
            this.StorageAndCropYear = new StorageAndCropYear[0];
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class SetupBase {

        [System.Xml.Serialization.XmlArrayItemAttribute("AreaCustom", typeof(AreaCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AreaUnit", typeof(AreaType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DistanceCustom", typeof(DistanceCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DistanceUnit", typeof(DistanceType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherUnit", typeof(OtherType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PressureCustom", typeof(PressureCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PressureUnit", typeof(PressureType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SpeedCustom", typeof(SpeedCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SpeedUnit", typeof(SpeedType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TemperatureCustom", typeof(TemperatureCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TemperatureUnit", typeof(TemperatureType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeCustom", typeof(TimeCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeUnit", typeof(TimeType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("VolumeCustom", typeof(VolumeCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("VolumeUnit", typeof(VolumeType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WeightCustom", typeof(WeightCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WeightUnit", typeof(WeightType), IsNullable=false)]
        public UnitType[] Units;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UnitConversion", IsNullable=false)]
        public UnitConversion[] UnitConversions;
        
        public NutrientSetup NutrientSetup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pest", IsNullable=false)]
        public Pest[] Pests;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public Contact[] Contacts;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Crop", IsNullable=false)]
        public Crop[] Crops;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Equipment", IsNullable=false)]
        public Equipment[] Equipment;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Labour", IsNullable=false)]
        public Labour[] Labour;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Level1Land", IsNullable=false)]
        public Level1Land[] Level1Land;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Level2Land", IsNullable=false)]
        public Level2Land[] Level2Land;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Storage", IsNullable=false)]
        public Storage[] Storage;
        
        public Inputs Inputs;

        public SetupBase() {
            this.Units = new UnitType[0];
            this.UnitConversions = new UnitConversion[0];
            this.NutrientSetup = new NutrientSetup();
            this.Pests = new Pest[0];
            this.Contacts = new Contact[0];
            this.Crops = new Crop[0];
            this.Equipment = new Equipment[0];
            this.Labour = new Labour[0];
            this.Level1Land = new Level1Land[0];
            this.Level2Land = new Level2Land[0];
            this.Storage = new Storage[0];
            this.Inputs = new Inputs();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperationBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EditableType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaleBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationWeatherBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationSoilTestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationPestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationOtherBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HarvestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageTransferBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryAdjustmentBase))]
    public abstract class CreatableType {
        
        public string RowID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;

        public CreatableType() {
            this.insert = false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperationBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaleBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationWeatherBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationSoilTestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationPestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationOtherBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HarvestBase))]
    public abstract class EditableType : CreatableType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool update;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified;

        public EditableType() {
            this.update = false;
        }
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
        
        public AnyWeight RecommendationRateUnit1;
        
        public AnyArea RecommendationRateUnit2;
        
        public bool IncludeFertilizingOperations;
        
        public bool IncludeManureOperations;
        
        public string Notes;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SoilTestSample", IsNullable=false)]
        public SoilTestSample[] Samples;
        
        public GISOverlay GISOverlayData;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;

        public ObservationSoilTestBase() {
            this.RecommendationRateUnit1 = new AnyWeight() { Item = new WeightAbbreviation() { Value = "lb" }};
            this.RecommendationRateUnit2 = new AnyArea() { Item = new AreaAbbreviation() { Value = "ac" }};
            this.IncludeFertilizingOperations = true;
            this.IncludeManureOperations = true;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SoilTestSample {
        
        public string Description;
        
        public string Depth;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? OrganicMatter;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SoilPH;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? BufferPH;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? CEC;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? RecommendedN;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? RecommendedP2O5;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? RecommendedK2O;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? RecommendedS;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SoilTestSampleNutrient", IsNullable=false)]
        public SoilTestSampleNutrient[] Nutrients;

        public SoilTestSample() {
            this.OrganicMatter = new decimal(0);
            this.SoilPH = new decimal(0);
            this.BufferPH = new decimal(0);
            this.CEC = new decimal(0);
            this.RecommendedN = new decimal(0);
            this.RecommendedP2O5 = new decimal(0);
            this.RecommendedK2O = new decimal(0);
            this.RecommendedS = new decimal(0);
        }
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
        public StorageCropUsage[] Usage;

        public StorageAndCropYearBase() {
            this.Usage = new StorageCropUsage[0];
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class StorageCropUsage : System.IComparable<StorageCropUsage> {
        
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(CropName))]
        public ItemName Item;
        
        public decimal Amount;

        int System.IComparable<StorageCropUsage>.CompareTo(StorageCropUsage objOther) {
	        return (this.Item as IComparable<ItemName>).CompareTo(objOther.Item);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class VersionBase {
        
        public int Database;

        public VersionBase() {
            this.Database = 201602;
        }
    }
}
