using System;
using System.Xml.Serialization;

namespace FMProXml.fmx201501 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedName))]
    public abstract class ItemNameBase {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedName))]
    public abstract class ItemName : ItemNameBase, System.IComparable<ItemName> {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        int System.IComparable<ItemName>.CompareTo(ItemName objOther)
        {

            if (this is ItemNameAndVariety)
            {
                if (objOther is ItemNameAndVariety)
                { return (this as ItemNameAndVariety).ToString().CompareTo((objOther as ItemNameAndVariety).ToString()); }
                else
                {
                    return (this as ItemNameAndVariety).ToString().CompareTo(objOther.name);
                }
            }
            else
            {
                if (objOther is ItemNameAndVariety)
                { return name.CompareTo((objOther as ItemNameAndVariety).ToString()); }
                else
                {
                    return name.CompareTo(objOther.name);
                }
            }
        }

        public static ItemName ConvertCropName(object objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var objOld1 = objOld as fmx201403.CropNameAndVarietyType;
            if (objOld1 != null)
            {
                return objOld1.Convert();
            }
            else
            {
                var result = new CropName();
                result.name = (string)objOld;
                return result;
            }
        }

        public static ItemName ConvertSeedName(object objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            var objOld1 = objOld as fmx201403.SeedNameAndVarietyType;
            if (objOld1 != null)
            {
                return objOld1.Convert();
            }
            else
            {
                var result = new SeedName();
                result.name = (string)objOld;
                return result;
            }
        }

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CropNameAndVariety))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeedNameAndVariety))]
    public abstract class ItemNameAndVariety : ItemName {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string variety;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CropNameAndVarietyKey", Namespace="", IsNullable=false)]
    public class CropNameAndVariety : ItemNameAndVariety {
        public override string ToString()
        {
            return String.Format("{0} ({1})", name, variety);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class CropYearBase {

        /// <remarks/>
        public int Year;

        /// <remarks/>
        public PerYearSetup PerYearSetup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Field", IsNullable=false)]
        public Field[] Fields;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Sale", IsNullable=false)]
        public Sale[] Sales;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageTransfer", IsNullable=false)]
        public StorageTransfer[] Transfers;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("InventoryAdjustment", IsNullable=false)]
        public InventoryAdjustment[] Adjustments;

        public CropYearBase()
        {
            this.PerYearSetup = new PerYearSetup();
            this.Fields = new Field[] {};
            this.Sales = new Sale[] {};
            this.Transfers = new StorageTransfer[] {};
            this.Adjustments = new InventoryAdjustment[] {};
        }
    }

    public class EnvironmentBase {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class FertilizerBase {

        /// <remarks/>
        public string RowID;

        /// <remarks/>
        public string FertilizerNameKey;

        /// <remarks/>
        public IsLiquid IsLiquid;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsOrganic;

        /// <remarks/>
        public string Notes;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GISColour;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerNutrient", IsNullable=false)]
        public FertilizerNutrient[] FertilizerNutrients;

        public FertilizerBase()
        {
            this.FertilizerNutrients = new FertilizerNutrient[] {};
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class FieldBase {

        /// <remarks/>
        public string Level2LandAndCropYearNameRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Operation", IsNullable=false)]
        public Operation[] Operations;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Harvest", IsNullable=false)]
        public Harvest[] Harvests;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationSoilTest", IsNullable=false)]
        public ObservationSoilTest[] ObservationsSoilTest;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationPest", IsNullable=false)]
        public ObservationPest[] ObservationsPest;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationWeather", IsNullable=false)]
        public ObservationWeather[] ObservationsWeather;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ObservationOther", IsNullable=false)]
        public ObservationOther[] ObservationsOther;

        public FieldBase()
        {
            this.Operations = new Operation[] {};
            this.Harvests = new Harvest[] {};
            this.ObservationsSoilTest = new ObservationSoilTest[] {};
            this.ObservationsPest = new ObservationPest[] {};
            this.ObservationsWeather = new ObservationWeather[] {};
            this.ObservationsOther = new ObservationOther[] {};
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class FieldManagerPROBase {
        public FieldManagerPROBase()
        {
            this.timestamp = System.DateTime.SpecifyKind(System.DateTime.Now, System.DateTimeKind.Unspecified);
            this.timestampSpecified = true;
            this.Version = new Version();
            this.Setup = new Setup();
            this.CropYears = new CropYear[] {};
        }

        /// <remarks/>
        public Version Version;

        /// <remarks/>
        public BusinessInfo BusinessInfo;

        /// <remarks/>
        public Preferences Preferences;

        /// <remarks/>
        public Setup Setup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CropYear", IsNullable=false)]
        public CropYear[] CropYears;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class InputsBase {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Seed", IsNullable=false)]
        public Seed[] Seeds;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Fertilizer", IsNullable=false)]
        public Fertilizer[] Fertilizers;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Manure", IsNullable=false)]
        public Manure[] Manure;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Pesticide", IsNullable=false)]
        public Pesticide[] Pesticides;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInput", IsNullable=false)]
        public OtherInput[] OtherInputs;

        public InputsBase()
        {
            this.Seeds = new Seed[] {};
            this.Fertilizers = new Fertilizer[] {};
            this.Manure = new Manure[] {};
            this.Pesticides = new Pesticide[] {};
            this.OtherInputs = new OtherInput[] {};
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class Level2LandAndCropYearBase {

        /// <remarks/>
        public string Level2LandNameRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalArea;

        /// <remarks/>
        public AnyArea TotalAreaUnit;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipCropShared", typeof(OwnershipCropShared))]
        public OwnershipType Item;

        /// <remarks/>
        public GISField GISBoundary;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LandAllocation", IsNullable=false)]
        public LandAllocation[] LandAllocations;

        public Level2LandAndCropYearBase()
        {
            this.LandAllocations = new LandAllocation[] {};
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class ManureBase {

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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PreHarvestInterval;

        /// <remarks/>
        public AnyTime PreHarvestIntervalUnit;

        /// <remarks/>
        public string Notes;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GISColour;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureNutrient", IsNullable=false)]
        public ManureNutrient[] ManureNutrients;

        public ManureBase()
        {
            this.ManureNutrients = new ManureNutrient[] {};
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class NutrientSetupBase {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Nutrient", IsNullable=false)]
        public Nutrient[] Nutrients;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerNutrientNameKey", IsNullable=false)]
        public string[] FertilizerNutrients;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureNutrientNameKey", IsNullable=false)]
        public string[] ManureNutrients;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SoilNutrientNameKey", IsNullable=false)]
        public string[] SoilNutrients;

        public NutrientSetupBase()
        {
            this.Nutrients = new Nutrient[] {};
            this.FertilizerNutrients = new string[] {};
            this.ManureNutrients = new string[] {};
            this.SoilNutrients = new string[] {};
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class PerYearSetupBase {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SeedAndCropYear", IsNullable=false)]
        public SeedAndCropYear[] SeedsAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerAndCropYear", IsNullable=false)]
        public FertilizerAndCropYear[] FertilizersAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureAndCropYear", IsNullable=false)]
        public ManureAndCropYear[] ManureAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PesticideAndCropYear", IsNullable=false)]
        public PesticideAndCropYear[] PesticidesAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInputAndCropYear", IsNullable=false)]
        public OtherInputAndCropYear[] OtherInputsAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CropAndCropYear", IsNullable=false)]
        public CropAndCropYear[] CropsAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentAndCropYear", IsNullable=false)]
        public EquipmentAndCropYear[] EquipmentAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LabourAndCropYear", IsNullable=false)]
        public LabourAndCropYear[] LabourAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Level1LandAndCropYear", IsNullable=false)]
        public Level1LandAndCropYear[] Level1LandAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Level2LandAndCropYear", IsNullable=false)]
        public Level2LandAndCropYear[] Level2LandAndCropYear;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageAndCropYear", IsNullable=false)]
        public StorageAndCropYear[] StorageAndCropYear;

        public PerYearSetupBase()
        {
            this.SeedsAndCropYear = new SeedAndCropYear[] {};
            this.FertilizersAndCropYear = new FertilizerAndCropYear[] {};
            this.ManureAndCropYear = new ManureAndCropYear[] {};
            this.PesticidesAndCropYear = new PesticideAndCropYear[] {};
            this.OtherInputsAndCropYear = new OtherInputAndCropYear[] {};
            this.CropsAndCropYear = new CropAndCropYear[] {};
            this.EquipmentAndCropYear = new EquipmentAndCropYear[] {};
            this.LabourAndCropYear = new LabourAndCropYear[] {};
            this.Level1LandAndCropYear = new Level1LandAndCropYear[] {};
            this.Level2LandAndCropYear = new Level2LandAndCropYear[] {};
            this.StorageAndCropYear = new StorageAndCropYear[] {};
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SeedNameAndVarietyKey", Namespace="", IsNullable=false)]
    public class SeedNameAndVariety : ItemNameAndVariety {
        public bool Equals(SeedNameAndVariety objOther)
        {

            if (objOther == null)
            {
                return false;
            }
            return name == objOther.name && variety == objOther.variety;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class SetupBase {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AreaUnit", typeof(AreaType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WeightCustom", typeof(WeightCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DistanceUnit", typeof(DistanceType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DistanceCustom", typeof(DistanceCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SpeedUnit", typeof(SpeedType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TemperatureCustom", typeof(TemperatureCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AreaCustom", typeof(AreaCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("VolumeCustom", typeof(VolumeCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("VolumeUnit", typeof(VolumeType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PressureCustom", typeof(PressureCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherUnit", typeof(OtherType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WeightUnit", typeof(WeightType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PressureUnit", typeof(PressureType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TemperatureUnit", typeof(TemperatureType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeCustom", typeof(TimeCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeUnit", typeof(TimeType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SpeedCustom", typeof(SpeedCustom), IsNullable=false)]
        public UnitType[] Units;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UnitConversion", IsNullable=false)]
        public UnitConversion[] UnitConversions;

        /// <remarks/>
        public NutrientSetup NutrientSetup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Pest", IsNullable=false)]
        public Pest[] Pests;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public Contact[] Contacts;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Crop", IsNullable=false)]
        public Crop[] Crops;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Equipment", IsNullable=false)]
        public Equipment[] Equipment;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Labour", IsNullable=false)]
        public Labour[] Labour;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Level1Land", IsNullable=false)]
        public Level1Land[] Level1Land;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Level2Land", IsNullable=false)]
        public Level2Land[] Level2Land;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Storage", IsNullable=false)]
        public Storage[] Storage;

        /// <remarks/>
        public Inputs Inputs;

        public SetupBase()
        {
            this.Units = new UnitType[] {};
            this.UnitConversions = new UnitConversion[] {};
            this.NutrientSetup = new NutrientSetup();
            this.Pests = new Pest[] {};
            this.Contacts = new Contact[] {};
            this.Crops = new Crop[] {};
            this.Equipment = new Equipment[] {};
            this.Labour = new Labour[] {};
            this.Level1Land = new Level1Land[] {};
            this.Level2Land = new Level2Land[] {};
            this.Storage = new Storage[] {};
            this.Inputs = new Inputs();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class StorageAndCropYearBase {

        /// <remarks/>
        public string StorageNameRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Capacity;

        /// <remarks/>
        public InventoryUnitType CapacityUnit;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        public OwnershipType Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageCropUsage", IsNullable=false)]
        public StorageCropUsage[] Usage;

        public StorageAndCropYearBase()
        {
            this.Usage = new StorageCropUsage[] {};
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class StorageCropUsage : System.IComparable<StorageCropUsage> {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(CropName))]
        public ItemName Item;

        /// <remarks/>
        public decimal Amount;

        int System.IComparable<StorageCropUsage>.CompareTo(StorageCropUsage objOther)
        {
            return ((System.IComparable<ItemName>)Item).CompareTo(objOther.Item);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class VersionBase {
        public VersionBase()
        {
            this.Database = 201501;
        }

        /// <remarks/>
        public int Database;
    }
}
