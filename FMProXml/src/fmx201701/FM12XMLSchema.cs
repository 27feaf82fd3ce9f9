namespace FMProXml.fmx201701
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemNameAndVariety))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedName))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class ItemNameBase
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropName))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemNameAndVariety))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class ItemName : ItemNameBase
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class ItemNameAndVariety : ItemName
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string variety;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CropNameAndVarietyKey", Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CropNameAndVariety : ItemNameAndVariety
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class CropYearBase
    {
        /// <remarks/>
        public int Year;

        /// <remarks/>
        public PerYearSetup PerYearSetup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Field", IsNullable = false)]
        public Field[] Fields;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Sale", IsNullable = false)]
        public Sale[] Sales;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageTransfer", IsNullable = false)]
        public StorageTransfer[] Transfers;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InventoryAdjustment", IsNullable = false)]
        public InventoryAdjustment[] Adjustments;

        /// <remarks/>
        public CropYearBase()
        {
            this.PerYearSetup = new PerYearSetup();
            this.Fields = new Field[0];
            this.Sales = new Sale[0];
            this.Transfers = new StorageTransfer[0];
            this.Adjustments = new InventoryAdjustment[0];
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class FertilizerBase
    {
        /// <remarks/>
        public string RowID;

        /// <remarks/>
        public string FertilizerNameKey;

        /// <remarks/>
        public IsLiquid IsLiquid;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? IsOrganic;

        /// <remarks/>
        public string Notes;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public int? GISColour;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerNutrient", IsNullable = false)]
        public FertilizerNutrient[] FertilizerNutrients;

        /// <remarks/>
        public FertilizerBase()
        {
            this.FertilizerNutrients = new FertilizerNutrient[0];
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class FieldBase
    {
        /// <remarks/>
        public string Level2LandAndCropYearNameRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Operation", IsNullable = false)]
        public Operation[] Operations;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Harvest", IsNullable = false)]
        public Harvest[] Harvests;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationSoilTest", IsNullable = false)]
        public ObservationSoilTest[] ObservationsSoilTest;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationPest", IsNullable = false)]
        public ObservationPest[] ObservationsPest;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationWeather", IsNullable = false)]
        public ObservationWeather[] ObservationsWeather;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationOther", IsNullable = false)]
        public ObservationOther[] ObservationsOther;

        /// <remarks/>
        public FieldBase()
        {
            this.Operations = new Operation[0];
            this.Harvests = new Harvest[0];
            this.ObservationsSoilTest = new ObservationSoilTest[0];
            this.ObservationsPest = new ObservationPest[0];
            this.ObservationsWeather = new ObservationWeather[0];
            this.ObservationsOther = new ObservationOther[0];
        }

        /// <summary>
        /// Get the crop and/or variety of the most recently seeded operation
        /// </summary>
        /// <returns></returns>
        public ItemName GetLastCropPlanted()
        {
            Operation op = this.Operations.Where(o => o.Items.OfType<Seeding>().Any() && o.Item != null).OrderByDescending(od => od.StartDate).FirstOrDefault();
            return op != null ? op.Item : null;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class FieldManagerPROBase
    {
        /// <remarks/>
        public Version Version;

        /// <remarks/>
        public BusinessInfo BusinessInfo;

        /// <remarks/>
        public Preferences Preferences;

        /// <remarks/>
        public Setup Setup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CropYear", IsNullable = false)]
        public CropYear[] CropYears;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified;

        /// <remarks/>
        public FieldManagerPROBase()
        {
            this.timestamp = System.DateTime.SpecifyKind(System.DateTime.Now, System.DateTimeKind.Unspecified);
            this.timestampSpecified = true;
            this.Version = new Version();
            this.Setup = new Setup();
            this.CropYears = new CropYear[0];
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class InputsBase
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Seed", IsNullable = false)]
        public Seed[] Seeds;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Fertilizer", IsNullable = false)]
        public Fertilizer[] Fertilizers;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Manure", IsNullable = false)]
        public Manure[] Manure;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Pesticide", IsNullable = false)]
        public Pesticide[] Pesticides;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInput", IsNullable = false)]
        public OtherInput[] OtherInputs;

        /// <remarks/>
        public InputsBase()
        {
            this.Seeds = new Seed[0];
            this.Fertilizers = new Fertilizer[0];
            this.Manure = new Manure[0];
            this.Pesticides = new Pesticide[0];
            this.OtherInputs = new OtherInput[0];
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class Level2LandAndCropYearBase
    {
        /// <remarks/>
        public string Level2LandNameRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? TotalArea;

        /// <remarks/>
        public AnyArea TotalAreaUnit;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipCropShared", typeof(OwnershipCropShared))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;

        /// <remarks/>
        public GISField GISBoundary;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LandAllocation", IsNullable = false)]
        public LandAllocation[] LandAllocations;

        /// <remarks/>
        public Level2LandAndCropYearBase()
        {
            this.LandAllocations = new LandAllocation[0];
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class ManureBase
    {
        /// <remarks/>
        public string RowID;

        /// <remarks/>
        public string ManureNameKey;

        /// <remarks/>
        public string Type;

        /// <remarks/>
        public string Supplier;

        /// <remarks/>
        public IsLiquid IsLiquid;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? PreHarvestInterval;

        /// <remarks/>
        public AnyTime PreHarvestIntervalUnit;

        /// <remarks/>
        public string Notes;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public int? GISColour;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureNutrient", IsNullable = false)]
        public ManureNutrient[] ManureNutrients;

        /// <remarks/>
        public ManureBase()
        {
            this.ManureNutrients = new ManureNutrient[0];
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class NutrientBase
    {
        /// <remarks/>
        public string NutrientNameKey;

        /// <remarks/>
        public NutrientGroupEnum Group;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SampleUnit", typeof(SampleUnit))]
        [System.Xml.Serialization.XmlElementAttribute("SampleUnitOther", typeof(SampleUnitOther))]
        public SampleUnitBase Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public int? SoilTestOrder;

        /// <remarks/>
        public NutrientBase()
        {
            this.Item = new SampleUnitOther();
            ((SampleUnitOther)this.Item).Unit = new AnyOther();
            ((SampleUnitOther)this.Item).Unit.Item = new OtherAbbreviation();
            ((OtherAbbreviation)((SampleUnitOther)this.Item).Unit.Item).Value = "ppm";
            this.SoilTestOrder = ((int?)(0));
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class NutrientSetupBase
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Nutrient", IsNullable = false)]
        public Nutrient[] Nutrients;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerNutrientNameKey", IsNullable = false)]
        public string[] FertilizerNutrients;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureNutrientNameKey", IsNullable = false)]
        public string[] ManureNutrients;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SoilNutrientNameKey", IsNullable = false)]
        public string[] SoilNutrients;

        /// <remarks/>
        public NutrientSetupBase()
        {
            this.Nutrients = new Nutrient[0];
            this.FertilizerNutrients = new string[0];
            this.ManureNutrients = new string[0];
            this.SoilNutrients = new string[0];
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class PerYearSetupBase
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SeedAndCropYear", IsNullable = false)]
        public SeedAndCropYear[] SeedsAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerAndCropYear", IsNullable = false)]
        public FertilizerAndCropYear[] FertilizersAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureAndCropYear", IsNullable = false)]
        public ManureAndCropYear[] ManureAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PesticideAndCropYear", IsNullable = false)]
        public PesticideAndCropYear[] PesticidesAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInputAndCropYear", IsNullable = false)]
        public OtherInputAndCropYear[] OtherInputsAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CropAndCropYear", IsNullable = false)]
        public CropAndCropYear[] CropsAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentAndCropYear", IsNullable = false)]
        public EquipmentAndCropYear[] EquipmentAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LabourAndCropYear", IsNullable = false)]
        public LabourAndCropYear[] LabourAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Level1LandAndCropYear", IsNullable = false)]
        public Level1LandAndCropYear[] Level1LandAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Level2LandAndCropYear", IsNullable = false)]
        public Level2LandAndCropYear[] Level2LandAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageAndCropYear", IsNullable = false)]
        public StorageAndCropYear[] StorageAndCropYear;

        /// <remarks/>
        public PerYearSetupBase()
        {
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class SetupBase
    {
        /// <remarks/>
        [
        System.Xml.Serialization.XmlArrayItemAttribute("TemperatureUnit", typeof(TemperatureType), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("DistanceCustom", typeof(DistanceCustom), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("PressureUnit", typeof(PressureType), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("SpeedUnit", typeof(SpeedType), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("TimeCustom", typeof(TimeCustom), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("TimeUnit", typeof(TimeType), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("AreaUnit", typeof(AreaType), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("SpeedCustom", typeof(SpeedCustom), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("PressureCustom", typeof(PressureCustom), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("VolumeUnit", typeof(VolumeType), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("VolumeCustom", typeof(VolumeCustom), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("WeightUnit", typeof(WeightType), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("WeightCustom", typeof(WeightCustom), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("OtherUnit", typeof(OtherType), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("TemperatureCustom", typeof(TemperatureCustom), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("DistanceUnit", typeof(DistanceType), IsNullable = false),
        System.Xml.Serialization.XmlArrayItemAttribute("AreaCustom", typeof(AreaCustom), IsNullable = false)]
        public UnitType[] Units;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UnitConversion", IsNullable = false)]
        public UnitConversion[] UnitConversions;

        /// <remarks/>
        public NutrientSetup NutrientSetup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Pest", IsNullable = false)]
        public Pest[] Pests;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable = false)]
        public Contact[] Contacts;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Crop", IsNullable = false)]
        public Crop[] Crops;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Equipment", IsNullable = false)]
        public Equipment[] Equipment;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Labour", IsNullable = false)]
        public Labour[] Labour;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Level1Land", IsNullable = false)]
        public Level1Land[] Level1Land;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Level2Land", IsNullable = false)]
        public Level2Land[] Level2Land;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Storage", IsNullable = false)]
        public Storage[] Storage;

        /// <remarks/>
        public Inputs Inputs;

        /// <remarks/>
        public SetupBase()
        {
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationPestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HarvestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationSoilTestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageTransferBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperationBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryAdjustmentBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationOtherBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaleBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EditableType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationWeatherBase))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class CreatableType
    {
        /// <remarks/>
        public string RowID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;

        /// <remarks/>
        public CreatableType()
        {
            this.insert = false;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationPestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HarvestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationSoilTestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaleBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperationBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationOtherBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObservationWeatherBase))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class EditableType : CreatableType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool update;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified;

        /// <remarks/>
        public EditableType()
        {
            this.update = false;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class ObservationSoilTestBase : EditableType
    {
        /// <remarks/>
        public System.DateTime Date;

        /// <remarks/>
        public string Laboratory;

        /// <remarks/>
        public string SoilType;

        /// <remarks/>
        public string Compaction;

        /// <remarks/>
        public AnyWeight RecommendationRateUnit1;

        /// <remarks/>
        public AnyArea RecommendationRateUnit2;

        /// <remarks/>
        public bool IncludeFertilizingOperations;

        /// <remarks/>
        public bool IncludeManureOperations;

        /// <remarks/>
        public string Notes;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SoilTestSample", IsNullable = false)]
        public SoilTestSample[] Samples;

        /// <remarks/>
        public GISOverlay GISOverlayData;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Image;

        /// <remarks/>
        public ObservationSoilTestBase()
        {
            this.RecommendationRateUnit1 = new AnyWeight();
            ((AnyWeight)this.RecommendationRateUnit1).Item = new WeightAbbreviation();
            ((WeightAbbreviation)((AnyWeight)this.RecommendationRateUnit1).Item).Value = "lb";
            this.RecommendationRateUnit2 = new AnyArea();
            ((AnyArea)this.RecommendationRateUnit2).Item = new AreaAbbreviation();
            ((AreaAbbreviation)((AnyArea)this.RecommendationRateUnit2).Item).Value = "ac";
            this.IncludeFertilizingOperations = true;
            this.IncludeManureOperations = true;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class SoilTestSample
    {
        /// <remarks/>
        public string Description;

        /// <remarks/>
        public string Depth;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? OrganicMatter;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? SoilPH;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? BufferPH;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? CEC;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? RecommendedN;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? RecommendedP2O5;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? RecommendedK2O;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? RecommendedS;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SoilTestSampleNutrient", IsNullable = false)]
        public SoilTestSampleNutrient[] Nutrients;

        /// <remarks/>
        public SoilTestSample()
        {
            this.OrganicMatter = new decimal?(0M);
            this.SoilPH = new decimal?(0M);
            this.BufferPH = new decimal?(0M);
            this.CEC = new decimal?(0M);
            this.RecommendedN = new decimal?(0M);
            this.RecommendedP2O5 = new decimal?(0M);
            this.RecommendedK2O = new decimal?(0M);
            this.RecommendedS = new decimal?(0M);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class StorageAndCropYearBase
    {
        /// <remarks/>
        public string StorageNameRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public decimal? Capacity;

        /// <remarks/>
        public InventoryUnitType CapacityUnit;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageCropUsage", IsNullable = false)]
        public StorageCropUsage[] Usage;

        /// <remarks/>
        public StorageAndCropYearBase()
        {
            this.Usage = new StorageCropUsage[0];
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class StorageCropUsage : IComparable<StorageCropUsage>
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(CropName))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVariety))]
        public ItemName Item;

        /// <remarks/>
        public decimal Amount;

        #region IComparable<StorageCropUsage> Members

        int IComparable<StorageCropUsage>.CompareTo(StorageCropUsage objOther)
        {
            return (this.Item as IComparable<ItemName>).CompareTo(objOther.Item);
        }

        #endregion
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public abstract partial class VersionBase
    {
        /// <remarks/>
        public int Database;

        /// <remarks/>
        public VersionBase()
        {
            this.Database = 201701;
        }
    }
}
