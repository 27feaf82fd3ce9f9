using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FMProXml.fmx201501 {
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    public enum AdjustmentType {
        Add,
        Remove
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    public enum CropTypeEnum201501 {
        Annual,
        Perennial
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    public enum GISFeatureTypeEnum {
        A,
        L,
        P
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    public enum NutrientGroupEnum {
        Macro,
        Micro,
        Other
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    public enum OperationStatusEnum {
        Planned,
        Recommended,
        InProgress,
        Completed,
        Cancelled
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    public enum PesticideTypeEnum {
        Acaricide,
        Adjuvant,
        Algaecide,
        AnimalRepellent,
        Bactericide,
        BirdRepellent,
        BirdToxicant,
        Desiccant,
        Fungicide,
        Herbicide,
        Insecticide,
        Molluscicide,
        Nematicide,
        Other,
        PlantGrowthRegulator,
        PruningPaint,
        Rodenticide,
        SeedTreatment
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    public enum ProvinceEnum201501 {
        AB,
        BC,
        MB,
        NB,
        NL,
        NS,
        NT,
        NU,
        ON,
        PE,
        QC,
        SK,
        YT,
        AK,
        AL,
        AR,
        AZ,
        CA,
        CO,
        CT,
        DE,
        FL,
        GA,
        HI,
        IA,
        ID,
        IL,
        IN,
        KS,
        KY,
        LA,
        MA,
        MD,
        ME,
        MI,
        MN,
        MO,
        MS,
        MT,
        NC,
        ND,
        NE,
        NH,
        NJ,
        NM,
        NV,
        NY,
        OH,
        OK,
        OR,
        PA,
        RI,
        SC,
        SD,
        TN,
        TX,
        UT,
        VI,
        VT,
        WA,
        WI,
        WV,
        WY
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AnyAreaOrTime {

        [XmlElement("AreaAbbrev", typeof(AreaAbbreviation))]
        [XmlElement("TimeAbbrev", typeof(TimeAbbreviation))]
        public AbbreviationType Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AnyDistance {

        [XmlElement("DistanceAbbrev")]
        public DistanceAbbreviation Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AnyOther {

        [XmlElement("OtherAbbrev")]
        public OtherAbbreviation Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AnyPressure {

        [XmlElement("PressureAbbrev")]
        public PressureAbbreviation Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AnySpeed {

        [XmlElement("SpeedAbbrev")]
        public SpeedAbbreviation Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AnySpeedDistanceOrTemperature {

        [XmlElement("SpeedAbbrev", typeof(SpeedAbbreviation))]
        [XmlElement("DistanceAbbrev", typeof(DistanceAbbreviation))]
        [XmlElement("TemperatureAbbrev", typeof(TemperatureAbbreviation))]
        public AbbreviationType Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AnyTime {

        [XmlElement("TimeAbbrev")]
        public TimeAbbreviation Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AnyVolume {

        [XmlElement("VolumeAbbrev")]
        public VolumeAbbreviation Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AnyVolumeOrDistance {

        [XmlElement("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [XmlElement("DistanceAbbrev", typeof(DistanceAbbreviation))]
        public AbbreviationType Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AnyWeightVolumeAreaOrTime {

        [XmlElement("WeightAbbrev", typeof(WeightAbbreviation))]
        [XmlElement("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [XmlElement("AreaAbbrev", typeof(AreaAbbreviation))]
        [XmlElement("TimeAbbrev", typeof(TimeAbbreviation))]
        public AbbreviationType Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AnyWeightVolumeOrOther {

        [XmlElement("WeightAbbrev", typeof(WeightAbbreviation))]
        [XmlElement("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [XmlElement("OtherAbbrev", typeof(OtherAbbreviation))]
        public AbbreviationType Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AnyWeightVolumeOtherOrArea {

        [XmlElement("WeightAbbrev", typeof(WeightAbbreviation))]
        [XmlElement("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [XmlElement("OtherAbbrev", typeof(OtherAbbreviation))]
        [XmlElement("AreaAbbrev", typeof(AreaAbbreviation))]
        public AbbreviationType Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("DistanceAbbrev", Namespace="", IsNullable=false)]
    public class DistanceAbbreviation : AbbreviationType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("OtherAbbrev", Namespace="", IsNullable=false)]
    public class OtherAbbreviation : AbbreviationType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("PressureAbbrev", Namespace="", IsNullable=false)]
    public class PressureAbbreviation : AbbreviationType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("SpeedAbbrev", Namespace="", IsNullable=false)]
    public class SpeedAbbreviation : AbbreviationType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("TimeAbbrev", Namespace="", IsNullable=false)]
    public class TimeAbbreviation : AbbreviationType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("DistanceUnit", Namespace="", IsNullable=false)]
    public class DistanceType : UnitType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("OtherUnit", Namespace="", IsNullable=false)]
    public class OtherType : UnitType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("PressureUnit", Namespace="", IsNullable=false)]
    public class PressureType : UnitType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("SpeedUnit", Namespace="", IsNullable=false)]
    public class SpeedType : UnitType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("TemperatureUnit", Namespace="", IsNullable=false)]
    public class TemperatureType : UnitType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("TimeUnit", Namespace="", IsNullable=false)]
    public class TimeType : UnitType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("VolumeUnit", Namespace="", IsNullable=false)]
    public class VolumeType : UnitType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("WeightUnit", Namespace="", IsNullable=false)]
    public class WeightType : UnitType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class DistanceCustom : DistanceType {

        public decimal ConversionFactor;

        public DistanceCustomConversionFactorUnit ConversionFactorUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PressureCustom : PressureType {

        public decimal ConversionFactor;

        public PressureCustomConversionFactorUnit ConversionFactorUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SpeedCustom : SpeedType {

        public decimal ConversionFactor;

        public SpeedCustomConversionFactorUnit ConversionFactorUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class TemperatureCustom : TemperatureType {

        public decimal ConversionFactor;

        public TemperatureCustomConversionFactorUnit ConversionFactorUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class TimeCustom : TimeType {

        public decimal ConversionFactor;

        public TimeCustomConversionFactorUnit ConversionFactorUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class VolumeCustom : VolumeType {

        public decimal ConversionFactor;

        public VolumeCustomConversionFactorUnit ConversionFactorUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class WeightCustom : WeightType {

        public decimal ConversionFactor;

        public WeightCustomConversionFactorUnit ConversionFactorUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AreaCustomConversionFactorUnit {

        public AreaAbbreviation AreaAbbrev;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class DistanceCustomConversionFactorUnit {

        public DistanceAbbreviation DistanceAbbrev;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class PressureCustomConversionFactorUnit {

        public PressureAbbreviation PressureAbbrev;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SpeedCustomConversionFactorUnit {

        public SpeedAbbreviation SpeedAbbrev;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class TemperatureCustomConversionFactorUnit {

        public TemperatureAbbreviation TemperatureAbbrev;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class TimeCustomConversionFactorUnit {

        public TimeAbbreviation TimeAbbrev;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class VolumeCustomConversionFactorUnit {

        public VolumeAbbreviation VolumeAbbrev;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class WeightCustomConversionFactorUnit {

        public WeightAbbreviation WeightAbbrev;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class UnitConversion {

        public string UnitFrom;

        public string UnitTo;

        public decimal ConversionFactor;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("CropNameKey", Namespace="", IsNullable=false)]
    public class CropName : ItemName {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("SeedNameKey", Namespace="", IsNullable=false)]
    public class SeedName : ItemName {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Contact {

        public string RowID;

        public string ContactNameKey;

        public string ContactPerson;

        public string Address1;

        public string Address2;

        public string City;

        public string PostalCode;

        [XmlElement(IsNullable=true)]
        public ProvinceEnum201501? Province;

        public string PhoneNumber;

        public string CellNumber;

        public string FaxNumber;

        public string Email;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Crop {

        public string RowID;

        [XmlElement("CropNameKey", typeof(CropName))]
        [XmlElement("CropNameAndVarietyKey", typeof(CropNameAndVariety))]
        public ItemName Item;

        [XmlElement(IsNullable=true)]
        public CropTypeEnum201501? CropType;

        public InventoryUnitType InventoryUnit;

        public HarvestWeight HarvestWeight;

        public OptimumPlantDensity OptimumPlantDensity;

        public string Notes;

        [XmlElement(IsNullable=true)]
        public int? GISColour;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class HarvestWeight {

        public decimal Value;

        public AnyWeight Unit1;

        public AnyVolume Unit2;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class OptimumPlantDensity {

        [XmlElement(IsNullable=true)]
        public decimal? Min;

        [XmlElement(IsNullable=true)]
        public decimal? Max;

        public AnyArea Unit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class IsLiquid {

        public decimal SpecificGravity;

        public AnyWeight SpecificGravityUnit1;

        public AnyVolume SpecificGravityUnit2;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Equipment {

        public string RowID;

        public string EquipmentNameKey;

        public string Type;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Labour {

        public string RowID;

        public string LabourNameKey;

        public string LicenseNo;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Level1Land {

        public string Level1LandNameKey;

        public string Identifier;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Level2Land {

        public string Level2LandNameKey;

        public string SoilZoneSeries;

        public string PolygonID;

        public string Drainage;

        public string SurfaceTexture;

        public string HydrologicSoilGroup;

        [XmlElement(IsNullable=true)]
        public decimal? SlopePercent;

        [XmlElement(IsNullable=true)]
        public decimal? SlopeLength;

        public AnyDistance SlopeLengthUnit;

        public string SlopeDescription;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Pest {

        public string RowID;

        public string PestNameKey;

        public string Type;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Storage {

        public string StorageNameKey;

        public string Identifier;

        public string Notes;

        public GISOverlay GISOverlayData;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Nutrient {

        public string NutrientNameKey;

        public NutrientGroupEnum Group;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class NutrientSetup : NutrientSetupBase {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Inputs : InputsBase {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Seed {

        public string RowID;

        [XmlElement("SeedNameKey", typeof(SeedName))]
        [XmlElement("SeedNameAndVarietyKey", typeof(SeedNameAndVariety))]
        public ItemName Item;

        public string Notes;

        [XmlAttribute]
        public bool insert;

        [XmlIgnore]
        public bool insertSpecified;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Fertilizer : FertilizerBase {

        [XmlAttribute]
        public bool insert;

        [XmlIgnore]
        public bool insertSpecified;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class FertilizerNutrient {

        public string FertilizerNutrientNameRef;

        public decimal Percent;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Manure : ManureBase {

        [XmlAttribute]
        public bool insert;

        [XmlIgnore]
        public bool insertSpecified;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class ManureNutrient {

        public string ManureNutrientNameRef;

        public decimal Percent;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Pesticide {

        public string RowID;

        public string PesticideNameKey;

        public PesticideTypeEnum Type;

        public string Group;

        [XmlElement(IsNullable=true)]
        public decimal? ReEntryInterval;

        public AnyTime ReEntryIntervalUnit;

        [XmlElement(IsNullable=true)]
        public decimal? PreHarvestInterval;

        public AnyTime PreHarvestIntervalUnit;

        public string PCPNo;

        [XmlElement(IsNullable=true)]
        public bool? IsOrganic;

        [XmlElement(IsNullable=true)]
        public decimal? DefaultApplicationRate;

        public AnyArea DefaultApplicationRateAreaUnit;

        public string Notes;

        [XmlElement(IsNullable=true)]
        public int? GISColour;

        [XmlAttribute]
        public bool insert;

        [XmlIgnore]
        public bool insertSpecified;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class OtherInput {

        public string RowID;

        public string OtherInputNameKey;

        public string Notes;

        [XmlAttribute]
        public bool insert;

        [XmlIgnore]
        public bool insertSpecified;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PerYearSetup : PerYearSetupBase {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class CropYear : CropYearBase {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class CropAndCropYear {

        [XmlElement("CropAndCropYearNameKey", typeof(CropName))]
        [XmlElement("CropAndCropYearNameAndVarietyKey", typeof(CropNameAndVariety))]
        public ItemName Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SeedAndCropYear {

        [XmlElement("SeedAndCropYearNameKey", typeof(SeedName))]
        [XmlElement("SeedAndCropYearNameAndVarietyKey", typeof(SeedNameAndVariety))]
        public ItemName Item;

        [XmlElement(IsNullable=true)]
        public decimal? Germination;

        [XmlElement(IsNullable=true)]
        public decimal? UnitCost;

        [XmlElement("PurchaseAndApplicationUnit", typeof(PurchaseAndApplicationUnit))]
        [XmlElement("PurchaseAndApplicationWeight", typeof(PurchaseAndApplicationWeight))]
        [XmlElement("PurchaseAndApplicationVolume", typeof(PurchaseAndApplicationVolume))]
        [XmlElement("PurchaseAndApplicationAny", typeof(PurchaseAndApplicationAny))]
        public PurchaseAndApplicationType Item1;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class FertilizerAndCropYear {

        public string FertilizerNameRef;

        [XmlElement(IsNullable=true)]
        public decimal? UnitCost;

        public AnyWeightOrVolume UnitCostUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class ManureAndCropYear {

        public string ManureNameRef;

        [XmlElement(IsNullable=true)]
        public decimal? UnitCost;

        public AnyWeightOrVolume UnitCostUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PesticideAndCropYear {

        public string PesticideNameRef;

        [XmlElement(IsNullable=true)]
        public decimal? UnitCost;

        [XmlElement("PurchaseAndApplicationUnit", typeof(PurchaseAndApplicationUnit))]
        [XmlElement("PurchaseAndApplicationWeight", typeof(PurchaseAndApplicationWeight))]
        [XmlElement("PurchaseAndApplicationVolume", typeof(PurchaseAndApplicationVolume))]
        [XmlElement("PurchaseAndApplicationAny", typeof(PurchaseAndApplicationAny))]
        public PurchaseAndApplicationType Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class OtherInputAndCropYear {

        public string OtherInputNameRef;

        [XmlElement(IsNullable=true)]
        public decimal? UnitCost;

        [XmlElement("PurchaseAndApplicationUnit", typeof(PurchaseAndApplicationUnit))]
        [XmlElement("PurchaseAndApplicationWeight", typeof(PurchaseAndApplicationWeight))]
        [XmlElement("PurchaseAndApplicationVolume", typeof(PurchaseAndApplicationVolume))]
        [XmlElement("PurchaseAndApplicationAny", typeof(PurchaseAndApplicationAny))]
        public PurchaseAndApplicationType Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class EquipmentAndCropYear {

        public string EquipmentNameRef;

        [XmlElement(IsNullable=true)]
        public decimal? UnitCost;

        public AnyWeightVolumeAreaOrTime UnitCostUnit;

        [XmlElement("OwnershipCustom", typeof(OwnershipCustom))]
        [XmlElement("OwnershipLeased", typeof(OwnershipLeased))]
        [XmlElement("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class LabourAndCropYear {

        public string LabourNameRef;

        [XmlElement(IsNullable=true)]
        public decimal? UnitCost;

        public AnyWeightVolumeAreaOrTime UnitCostUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Level1LandAndCropYear {

        public string Level1LandNameRef;

        [XmlElement(IsNullable=true)]
        public decimal? TotalArea;

        public AnyArea TotalAreaUnit;

        [XmlElement(IsNullable=true)]
        public decimal? CultivatedArea;

        [XmlElement("OwnershipCropShared", typeof(OwnershipCropShared))]
        [XmlElement("OwnershipLeased", typeof(OwnershipLeased))]
        [XmlElement("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Level2LandAndCropYear : Level2LandAndCropYearBase {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class StorageAndCropYear : StorageAndCropYearBase {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public abstract class OwnershipType {

        public string Supplier;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class OwnershipCropShared : OwnershipType {

        [XmlElement(IsNullable=true)]
        public decimal? SupplierShare;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class OwnershipCustom : OwnershipType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class OwnershipLeased : OwnershipType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class OwnershipRented : OwnershipType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public abstract class PurchaseAndApplicationType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PurchaseAndApplicationUnit : PurchaseAndApplicationType {

        public AnyWeightVolumeOrOther Unit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PurchaseAndApplicationWeight : PurchaseAndApplicationType {

        public AnyWeight PurchaseUnit;

        public AnyWeight ApplicationUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PurchaseAndApplicationVolume : PurchaseAndApplicationType {

        public AnyVolume PurchaseUnit;

        public AnyVolume ApplicationUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PurchaseAndApplicationAny : PurchaseAndApplicationType {

        public AnyWeightVolumeOrOther PurchaseUnit;

        public AnyWeightVolumeOrOther ApplicationUnit;

        public decimal ConversionFactor;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public abstract class CreatableType {

        public string RowID;

        [XmlAttribute]
        public bool insert;

        [XmlIgnore]
        public bool insertSpecified;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public abstract class EditableType : CreatableType {

        [XmlAttribute]
        public bool update;

        [XmlIgnore]
        public bool updateSpecified;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Field : FieldBase {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Operation : EditableType {

        public DateTime StartDate;

        public DateTime StopDate;

        [XmlElement("CropAndCropYearNameRef", typeof(CropName))]
        [XmlElement("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        public ItemName Item;

        public decimal TotalArea;

        public AnyArea TotalAreaUnit;

        [XmlElement(IsNullable=true)]
        public decimal? Duration;

        public OperationStatusEnum Status;

        public string CropGrowthStage;

        [XmlElement(IsNullable=true)]
        public decimal? OtherCosts;

        public string Notes;

        [XmlElement("Seeding", typeof(Seeding))]
        [XmlElement("Fertilizing", typeof(Fertilizing))]
        [XmlElement("ManureSpreading", typeof(ManureSpreading))]
        [XmlElement("PestControl", typeof(PestControl))]
        [XmlElement("Irrigating", typeof(Irrigating))]
        [XmlElement("Tilling", typeof(Tilling))]
        [XmlElement("OtherOperation", typeof(OtherOperation))]
        public OperationType[] Items;

        public Environment Environment;

        [XmlArrayItem("EquipmentAndCropYearNameRef", IsNullable=false)]
        public string[] Equipment;

        [XmlArrayItem("LabourAndCropYearNameRef", IsNullable=false)]
        public string[] Labour;

        [XmlArrayItem("LandAllocation", IsNullable=false)]
        public LandAllocation[] LandAllocations;

        public GISOverlay GISOverlayData;

        [XmlElement(DataType="base64Binary")]
        public byte[] Image;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public abstract class OperationType {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Seeding : OperationType {

        public string SeedBed;

        [XmlElement(IsNullable=true)]
        public decimal? SeedDepth;

        public AnyDistance SeedDepthUnit;

        [XmlElement(IsNullable=true)]
        public decimal? SeedSpacing;

        public AnyDistance SeedSpacingUnit;

        public string TransplantedFromRef;

        public string Notes;

        [XmlArrayItem("SeedingSeed", IsNullable=false)]
        public SeedingSeed[] Seeds;

        public PlantDensity PlantDensity;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SeedingSeed {

        [XmlElement("SeedAndCropYearNameRef", typeof(SeedName))]
        [XmlElement("SeedAndCropYearNameAndVarietyRef", typeof(SeedNameAndVariety))]
        public ItemName Item;

        public decimal Area;

        public decimal Amount;

        public AnyWeightVolumeOrOther AmountUnit;

        public string CertificationNumber;

        public string LotNumber;

        [XmlArrayItem("SeedTreatment", IsNullable=false)]
        public SeedTreatment[] SeedTreatments;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SeedTreatment {

        public string PesticideAndCropYearNameRef;

        public decimal TreatmentAmount;

        public AnyWeightVolumeOrOther TreatmentAmountUnit;

        public AnyWeightVolumeOtherOrArea TreatedAmountUnit;

        [XmlElement(IsNullable=true)]
        public bool? LabelInstructionsFollowed;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PlantDensity {

        public decimal SampleLenth;

        public AnyDistance SampleLenthUnit;

        [XmlArrayItem("PlantDensitySample", IsNullable=false)]
        public PlantDensitySample[] Samples;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PlantDensitySample {

        public DateTime DateSampled;

        [XmlElement(IsNullable=true)]
        public decimal? Sample1;

        [XmlElement(IsNullable=true)]
        public decimal? Sample2;

        [XmlElement(IsNullable=true)]
        public decimal? Sample3;

        [XmlElement(IsNullable=true)]
        public decimal? Sample4;

        [XmlElement(IsNullable=true)]
        public decimal? Sample5;

        [XmlElement(IsNullable=true)]
        public decimal? Sample6;

        [XmlElement(IsNullable=true)]
        public decimal? Sample7;

        [XmlElement(IsNullable=true)]
        public decimal? Sample8;

        [XmlElement(IsNullable=true)]
        public decimal? Sample9;

        [XmlElement(IsNullable=true)]
        public decimal? Sample10;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Fertilizing : OperationType {

        public string MachineSetting;

        public string ApplicationMethod;

        public string Notes;

        [XmlArrayItem("FertilizingFertilizer", IsNullable=false)]
        public FertilizingFertilizer[] Fertilizers;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class FertilizingFertilizer {

        public string FertilizerAndCropYearNameRef;

        public decimal Area;

        public decimal Amount;

        public AnyWeightOrVolume AmountUnit;

        public string LotNumber;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class ManureSpreading : OperationType {

        public string MachineSetting;

        public string ApplicationMethod;

        public string Notes;

        [XmlArrayItem("ManureSpreadingManure", IsNullable=false)]
        public ManureSpreadingManure[] Manure;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class ManureSpreadingManure {

        public string ManureAndCropYearNameRef;

        public decimal Area;

        public decimal Amount;

        public AnyWeightOrVolume AmountUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PestControl : OperationType {

        public string Carrier;

        [XmlElement(IsNullable=true)]
        public decimal? WaterVolume;

        public AnyVolume WaterVolumeUnit;

        [XmlElement(IsNullable=true)]
        public decimal? NozzlePressure;

        public AnyPressure NozzlePressureUnit;

        public string NozzleType;

        public string ApplicationMethod;

        [XmlElement(IsNullable=true)]
        public bool? LabelInstructionsFollowed;

        public string Notes;

        [XmlArrayItem("PestControlPesticide", IsNullable=false)]
        public PestControlPesticide[] Pesticides;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PestControlPesticide {

        public string PesticideAndCropYearNameRef;

        public decimal Area;

        public decimal Amount;

        public AnyWeightVolumeOrOther AmountUnit;

        public string LotNumber;

        [XmlArrayItem("PestControlPest", IsNullable=false)]
        public PestControlPest[] Pests;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PestControlPest {

        public string PestNameRef;

        public string Severity;

        public string GrowthStage;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Irrigating : OperationType {

        public string Description;

        [XmlElement(IsNullable=true)]
        public decimal? Area;

        [XmlElement(IsNullable=true)]
        public decimal? Amount;

        public AnyVolume AmountUnit;

        public AnyVolumeOrDistance RateUnit1;

        public AnyAreaOrTime RateUnit2;

        public string WaterSource;

        public string Method;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Tilling : OperationType {

        public string Description;

        [XmlElement(IsNullable=true)]
        public decimal? Area;

        [XmlElement(IsNullable=true)]
        public decimal? TillDepth;

        public AnyDistance TillDepthUnit;

        [XmlElement(IsNullable=true)]
        public decimal? TillSpeed;

        public AnySpeed TillSpeedUnit;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class OtherOperation : OperationType {

        public string Description;

        public string Notes;

        [XmlArrayItem("OtherOperationInput", IsNullable=false)]
        public OtherOperationInput[] OtherInputs;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class OtherOperationInput {

        public string OtherInputAndCropYearNameRef;

        public decimal Area;

        public decimal Amount;

        public AnyWeightVolumeOrOther AmountUnit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Harvest : EditableType {

        public DateTime StartDate;

        public DateTime StopDate;

        [XmlElement("CropAndCropYearNameRef", typeof(CropName))]
        [XmlElement("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        public ItemName Item;

        public decimal TotalArea;

        public AnyArea TotalAreaUnit;

        [XmlElement(IsNullable=true)]
        public decimal? Duration;

        public OperationStatusEnum Status;

        public decimal TotalYield;

        public InventoryUnitType TotalYieldUnit;

        public string Grade;

        [XmlElement(IsNullable=true)]
        public decimal? OtherCosts;

        public string CropMoisture;

        [XmlElement(IsNullable=true)]
        public decimal? CropMoisturePercent;

        public string Notes;

        public Environment Environment;

        [XmlArrayItem("EquipmentAndCropYearNameRef", IsNullable=false)]
        public string[] Equipment;

        [XmlArrayItem("LabourAndCropYearNameRef", IsNullable=false)]
        public string[] Labour;

        [XmlArrayItem("LandAllocation", IsNullable=false)]
        public LandAllocation[] LandAllocations;

        [XmlArrayItem("Lot", IsNullable=false)]
        public Lot[] Lots;

        [XmlArrayItem("HarvestStorage", IsNullable=false)]
        public HarvestStorage[] Storage;

        public GISOverlay GISOverlayData;

        [XmlElement(DataType="base64Binary")]
        public byte[] Image;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Lot {

        public string LotNumber;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class HarvestStorage {

        public string StorageAndCropYearNameRef;

        public decimal Amount;

        [XmlElement(IsNullable=true)]
        public DateTime? DateStored;

        public string PackagingMaterial;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class ObservationSoilTest : EditableType {

        public DateTime Date;

        public string Laboratory;

        [XmlElement(IsNullable=true)]
        public decimal? OrganicMatter;

        public string SoilType;

        public string Compaction;

        public string Notes;

        public string SampleDepth1;

        public string SampleDepth2;

        public string SampleDepth3;

        [XmlElement(IsNullable=true)]
        public decimal? SamplePH1;

        [XmlElement(IsNullable=true)]
        public decimal? SamplePH2;

        [XmlElement(IsNullable=true)]
        public decimal? SamplePH3;

        [XmlArrayItem("SoilNutrient", IsNullable=false)]
        public SoilNutrient[] Nutrients;

        public GISOverlay GISOverlayData;

        [XmlElement(DataType="base64Binary")]
        public byte[] Image;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SoilNutrient {

        public string SoilNutrientNameRef;

        [XmlElement(IsNullable=true)]
        public decimal? Sample1;

        [XmlElement(IsNullable=true)]
        public decimal? Sample2;

        [XmlElement(IsNullable=true)]
        public decimal? Sample3;

        [XmlElement("SampleUnit", typeof(SampleUnit))]
        [XmlElement("SampleUnitOther", typeof(SampleUnitOther))]
        public SampleUnitBase Item;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public abstract class SampleUnitBase {
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SampleUnit : SampleUnitBase {

        public AnyWeight SampleUnit1;

        public AnyArea SampleUnit2;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SampleUnitOther : SampleUnitBase {

        public AnyOther Unit;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class ObservationPest : EditableType {

        public DateTime Date;

        public string CropGrowthStage;

        public string Notes;

        [XmlArrayItem("PestObserved", IsNullable=false)]
        public PestObserved[] Pests;

        public GISOverlay GISOverlayData;

        [XmlElement(DataType="base64Binary")]
        public byte[] Image;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PestObserved {

        public string PestNameRef;

        public string Severity;

        public string GrowthStage;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class ObservationWeather : EditableType {

        public DateTime Date;

        public string Description;

        [XmlElement(IsNullable=true)]
        public decimal? Amount;

        public AnySpeedDistanceOrTemperature AmountUnit;

        public string Notes;

        public GISOverlay GISOverlayData;

        [XmlElement(DataType="base64Binary")]
        public byte[] Image;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class ObservationOther : EditableType {

        public DateTime Date;

        public string Description;

        public string Notes;

        public GISOverlay GISOverlayData;

        [XmlElement(DataType="base64Binary")]
        public byte[] Image;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Sale : EditableType {

        public DateTime DateCreated;

        [XmlElement("CropAndCropYearNameRef", typeof(CropName))]
        [XmlElement("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        public ItemName Item;

        public string Grade;

        [XmlElement(IsNullable=true)]
        public decimal? MoisturePercent;

        [XmlElement(IsNullable=true)]
        public decimal? ProteinPercent;

        public string Document;

        [XmlElement(IsNullable=true)]
        public decimal? SpecificGravity;

        public InventoryUnitType AmountUnit;

        public decimal GrossAmount;

        [XmlElement(IsNullable=true)]
        public decimal? ShrinkageAmount;

        [XmlElement(IsNullable=true)]
        public decimal? DockageAmount;

        [XmlElement(IsNullable=true)]
        public decimal? OtherReductionsAmount;

        [XmlElement(IsNullable=true)]
        public decimal? InitialPrice;

        [XmlElement(IsNullable=true)]
        public decimal? AdjustmentPrice;

        [XmlArrayItem("Amount", IsNullable=false)]
        public decimal?[] DeductionAmount;

        [XmlArrayItem("Amount", IsNullable=false)]
        public decimal?[] RebateAmount;

        [XmlArrayItem("Lot", IsNullable=false)]
        public Lot[] Lots;

        [XmlArrayItem("SaleStorage", IsNullable=false)]
        public SaleStorage[] Storage;

        public string Supplier;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SaleStorage {

        public string StorageAndCropYearNameRef;

        public decimal Amount;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class StorageTransfer : CreatableType {

        public DateTime Date;

        [XmlElement("CropAndCropYearNameRef", typeof(CropName))]
        [XmlElement("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        public ItemName Item;

        public string TransferFromRef;

        public string TransferToRef;

        public string Description;

        public decimal Amount;

        public InventoryUnitType AmountUnit;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class InventoryAdjustment : CreatableType {

        public DateTime Date;

        public AdjustmentType Type;

        [XmlElement("CropAndCropYearNameRef", typeof(CropName))]
        [XmlElement("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        public ItemName Item;

        public string Description;

        public decimal Amount;

        public InventoryUnitType AmountUnit;

        [XmlArrayItem("Lot", IsNullable=false)]
        public Lot[] Lots;

        [XmlArrayItem("AdjustmentStorage", IsNullable=false)]
        public AdjustmentStorage[] Storage;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class AdjustmentStorage {

        public string StorageAndCropYearNameRef;

        public decimal Amount;

        public string Notes;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class GISOverlay {

        public GISData LRPGISOverlay;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class GISField {

        public GISData LRPGISFeature;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GISData {

        [XmlElement("l")]
        public GISSegment[] l;

        [XmlElement("i")]
        public GISSegment[] i;

        [XmlAttribute]
        public string label;

        [XmlAttribute]
        public int type;

        [XmlIgnore]
        public bool typeSpecified;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GISSegment {

        [XmlElement("s")]
        public GISCoord[] s;

        [XmlAttribute]
        public bool decimated;

        [XmlAttribute]
        public string id;

        [XmlAttribute]
        public GISFeatureTypeEnum type;

        [XmlAttribute]
        public bool visited;
    }

    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GISCoord {

        [XmlAttribute]
        public double X;

        [XmlAttribute]
        public double Y;
    }
}
