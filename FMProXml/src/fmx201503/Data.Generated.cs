namespace FMProXml.fmx201503 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum AdjustmentType {

        Add,

        Remove,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum CropTypeEnum201503 {

        Annual,

        Perennial,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum GISFeatureTypeEnum {

        A,

        L,

        P,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum NutrientGroupEnum {

        Macro,

        Micro,

        Other,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum OperationStatusEnum {

        Recommended,

        Planned,

        InProgress,

        Completed,

        Cancelled,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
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

        SeedTreatment,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum ProvinceEnum201503 {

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

        AL,

        AK,

        AZ,

        AR,

        CA,

        CO,

        CT,

        DE,

        FL,

        GA,

        HI,

        ID,

        IL,

        IN,

        IA,

        KS,

        KY,

        LA,

        ME,

        MD,

        MA,

        MI,

        MN,

        MS,

        MO,

        MT,

        NE,

        NV,

        NH,

        NJ,

        NM,

        NY,

        NC,

        ND,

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

        VT,

        VI,

        WA,

        WV,

        WI,

        WY,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CropNameKey", Namespace="", IsNullable=false)]
    public partial class CropName : ItemName {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SeedNameKey", Namespace="", IsNullable=false)]
    public partial class SeedName : ItemName {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("WeightUnit", Namespace="", IsNullable=false)]
    public partial class WeightType : UnitType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class WeightCustom : WeightType {

        public decimal ConversionFactor;

        public WeightCustomConversionFactorUnit ConversionFactorUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WeightCustomConversionFactorUnit {

        public WeightAbbreviation WeightAbbrev;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("VolumeUnit", Namespace="", IsNullable=false)]
    public partial class VolumeType : UnitType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class VolumeCustom : VolumeType {

        public decimal ConversionFactor;

        public VolumeCustomConversionFactorUnit ConversionFactorUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VolumeCustomConversionFactorUnit {

        public VolumeAbbreviation VolumeAbbrev;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PressureCustom : PressureType {

        public decimal ConversionFactor;

        public PressureCustomConversionFactorUnit ConversionFactorUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PressureCustomConversionFactorUnit {

        public PressureAbbreviation PressureAbbrev;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TimeUnit", Namespace="", IsNullable=false)]
    public partial class TimeType : UnitType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class TimeCustom : TimeType {

        public decimal ConversionFactor;

        public TimeCustomConversionFactorUnit ConversionFactorUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TimeCustomConversionFactorUnit {

        public TimeAbbreviation TimeAbbrev;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SpeedUnit", Namespace="", IsNullable=false)]
    public partial class SpeedType : UnitType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SpeedCustom : SpeedType {

        public decimal ConversionFactor;

        public SpeedCustomConversionFactorUnit ConversionFactorUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SpeedCustomConversionFactorUnit {

        public SpeedAbbreviation SpeedAbbrev;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TemperatureUnit", Namespace="", IsNullable=false)]
    public partial class TemperatureType : UnitType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class TemperatureCustom : TemperatureType {

        public decimal ConversionFactor;

        public TemperatureCustomConversionFactorUnit ConversionFactorUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TemperatureCustomConversionFactorUnit {

        public TemperatureAbbreviation TemperatureAbbrev;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PressureAbbrev", Namespace="", IsNullable=false)]
    public partial class PressureAbbreviation : AbbreviationType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TimeAbbrev", Namespace="", IsNullable=false)]
    public partial class TimeAbbreviation : AbbreviationType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SpeedAbbrev", Namespace="", IsNullable=false)]
    public partial class SpeedAbbreviation : AbbreviationType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAbbrev", Namespace="", IsNullable=false)]
    public partial class OtherAbbreviation : AbbreviationType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyVolume {

        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev")]
        public VolumeAbbreviation Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyDistance {

        [System.Xml.Serialization.XmlElementAttribute("DistanceAbbrev")]
        public DistanceAbbreviation Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyPressure {

        [System.Xml.Serialization.XmlElementAttribute("PressureAbbrev")]
        public PressureAbbreviation Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnySpeed {

        [System.Xml.Serialization.XmlElementAttribute("SpeedAbbrev")]
        public SpeedAbbreviation Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyTime {

        [System.Xml.Serialization.XmlElementAttribute("TimeAbbrev")]
        public TimeAbbreviation Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyOther {

        [System.Xml.Serialization.XmlElementAttribute("OtherAbbrev")]
        public OtherAbbreviation Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyAreaOrTime {

        [System.Xml.Serialization.XmlElementAttribute("AreaAbbrev", typeof(AreaAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("TimeAbbrev", typeof(TimeAbbreviation))]
        public AbbreviationType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyVolumeOrDistance {

        [System.Xml.Serialization.XmlElementAttribute("DistanceAbbrev", typeof(DistanceAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        public AbbreviationType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnySpeedDistanceOrTemperature {

        [System.Xml.Serialization.XmlElementAttribute("DistanceAbbrev", typeof(DistanceAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("SpeedAbbrev", typeof(SpeedAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("TemperatureAbbrev", typeof(TemperatureAbbreviation))]
        public AbbreviationType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyWeightVolumeAreaOrTime {

        [System.Xml.Serialization.XmlElementAttribute("AreaAbbrev", typeof(AreaAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("TimeAbbrev", typeof(TimeAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev", typeof(WeightAbbreviation))]
        public AbbreviationType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyWeightVolumeOrOther {

        [System.Xml.Serialization.XmlElementAttribute("OtherAbbrev", typeof(OtherAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev", typeof(WeightAbbreviation))]
        public AbbreviationType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyWeightVolumeOtherOrArea {

        [System.Xml.Serialization.XmlElementAttribute("AreaAbbrev", typeof(AreaAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("OtherAbbrev", typeof(OtherAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev", typeof(WeightAbbreviation))]
        public AbbreviationType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class UnitConversion {

        public string UnitFrom;

        public string UnitTo;

        public decimal ConversionFactor;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SampleUnit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SampleUnitOther))]
    public abstract partial class SampleUnitBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SampleUnit : SampleUnitBase {

        public AnyWeight SampleUnit1;

        public AnyArea SampleUnit2;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SampleUnitOther : SampleUnitBase {

        public AnyOther Unit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Nutrient : NutrientBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class NutrientSetup : NutrientSetupBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Pest {

        public string RowID;

        public string PestNameKey;

        public string Type;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Contact {

        public string RowID;

        public string ContactNameKey;

        public string ContactPerson;

        public string Address1;

        public string Address2;

        public string City;

        public string PostalCode;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ProvinceEnum201503> Province;

        public string PhoneNumber;

        public string CellNumber;

        public string FaxNumber;

        public string Email;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HarvestWeight {

        public decimal Value;

        public AnyWeight Unit1;

        public AnyVolume Unit2;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OptimumPlantDensity {

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Min;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Max;

        public AnyArea Unit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Crop {

        public string RowID;

        [System.Xml.Serialization.XmlElementAttribute("CropNameKey", typeof(CropName))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyKey", typeof(CropNameAndVariety))]
        public ItemName Item;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CropTypeEnum201503> CropType;

        public InventoryUnitType InventoryUnit;

        public HarvestWeight HarvestWeight;

        public OptimumPlantDensity OptimumPlantDensity;

        public string Notes;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GISColour;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Equipment {

        public string RowID;

        public string EquipmentNameKey;

        public string Type;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Labour {

        public string RowID;

        public string LabourNameKey;

        public string LicenseNo;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Level1Land {

        public string Level1LandNameKey;

        public string Identifier;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Level2Land {

        public string Level2LandNameKey;

        public string SoilZoneSeries;

        public string PolygonID;

        public string Drainage;

        public string SurfaceTexture;

        public string HydrologicSoilGroup;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SlopePercent;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SlopeLength;

        public AnyDistance SlopeLengthUnit;

        public string SlopeDescription;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Storage {

        public string StorageNameKey;

        public string Identifier;

        public string Notes;

        public GISOverlay GISOverlayData;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Inputs : InputsBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsLiquid {

        public decimal SpecificGravity;

        public AnyWeight SpecificGravityUnit1;

        public AnyVolume SpecificGravityUnit2;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FertilizerNutrient {

        public string FertilizerNutrientNameRef;

        public decimal Percent;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ManureNutrient {

        public string ManureNutrientNameRef;

        public decimal Percent;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Fertilizer : FertilizerBase {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;

        public Fertilizer() {
            this.insert = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Manure : ManureBase {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;

        public Manure() {
            this.insert = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Seed {

        public string RowID;

        [System.Xml.Serialization.XmlElementAttribute("SeedNameKey", typeof(SeedName))]
        [System.Xml.Serialization.XmlElementAttribute("SeedNameAndVarietyKey", typeof(SeedNameAndVariety))]
        public ItemName Item;

        public string Notes;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;

        public Seed() {
            this.insert = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Pesticide {

        public string RowID;

        public string PesticideNameKey;

        public PesticideTypeEnum Type;

        public string Group;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ReEntryInterval;

        public AnyTime ReEntryIntervalUnit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PreHarvestInterval;

        public AnyTime PreHarvestIntervalUnit;

        public string PCPNo;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsOrganic;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DefaultApplicationRate;

        public AnyArea DefaultApplicationRateAreaUnit;

        public string ActiveIngredient1;

        public string ActiveIngredient2;

        public string ActiveIngredient3;

        public string ActiveIngredient4;

        public string Notes;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GISColour;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;

        public Pesticide() {
            this.insert = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OtherInput {

        public string RowID;

        public string OtherInputNameKey;

        public string Notes;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool insert;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;

        public OtherInput() {
            this.insert = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OwnershipCustom))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OwnershipLeased))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OwnershipRented))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OwnershipCropShared))]
    public abstract partial class OwnershipType {

        public string Supplier;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OwnershipCustom : OwnershipType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OwnershipLeased : OwnershipType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OwnershipRented : OwnershipType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OwnershipCropShared : OwnershipType {

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SupplierShare;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseAndApplicationUnit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseAndApplicationWeight))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseAndApplicationVolume))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseAndApplicationAny))]
    public abstract partial class PurchaseAndApplicationType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PurchaseAndApplicationUnit : PurchaseAndApplicationType {

        public AnyWeightVolumeOrOther Unit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PurchaseAndApplicationWeight : PurchaseAndApplicationType {

        public AnyWeight PurchaseUnit;

        public AnyWeight ApplicationUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PurchaseAndApplicationVolume : PurchaseAndApplicationType {

        public AnyVolume PurchaseUnit;

        public AnyVolume ApplicationUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PurchaseAndApplicationAny : PurchaseAndApplicationType {

        public AnyWeightVolumeOrOther PurchaseUnit;

        public AnyWeightVolumeOrOther ApplicationUnit;

        public decimal ConversionFactor;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PerYearSetup : PerYearSetupBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CropAndCropYear {

        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(CropName))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVariety))]
        public ItemName Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class EquipmentAndCropYear {

        public string EquipmentNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> UnitCost;

        public AnyWeightVolumeAreaOrTime UnitCostUnit;

        [System.Xml.Serialization.XmlElementAttribute("OwnershipCustom", typeof(OwnershipCustom))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class LabourAndCropYear {

        public string LabourNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> UnitCost;

        public AnyWeightVolumeAreaOrTime UnitCostUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Level1LandAndCropYear {

        public string Level1LandNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalArea;

        public AnyArea TotalAreaUnit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CultivatedArea;

        [System.Xml.Serialization.XmlElementAttribute("OwnershipCropShared", typeof(OwnershipCropShared))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Level2LandAndCropYear : Level2LandAndCropYearBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class StorageAndCropYear : StorageAndCropYearBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SeedAndCropYear {

        [System.Xml.Serialization.XmlElementAttribute("SeedNameAndVarietyRef", typeof(SeedNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("SeedNameRef", typeof(SeedName))]
        public ItemName Item;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Germination;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> UnitCost;

        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationAny", typeof(PurchaseAndApplicationAny))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationUnit", typeof(PurchaseAndApplicationUnit))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationVolume", typeof(PurchaseAndApplicationVolume))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationWeight", typeof(PurchaseAndApplicationWeight))]
        public PurchaseAndApplicationType Item1;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FertilizerAndCropYear {

        public string FertilizerNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> UnitCost;

        public AnyWeightOrVolume UnitCostUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ManureAndCropYear {

        public string ManureNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> UnitCost;

        public AnyWeightOrVolume UnitCostUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PesticideAndCropYear {

        public string PesticideNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> UnitCost;

        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationAny", typeof(PurchaseAndApplicationAny))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationUnit", typeof(PurchaseAndApplicationUnit))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationVolume", typeof(PurchaseAndApplicationVolume))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationWeight", typeof(PurchaseAndApplicationWeight))]
        public PurchaseAndApplicationType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OtherInputAndCropYear {

        public string OtherInputNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> UnitCost;

        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationAny", typeof(PurchaseAndApplicationAny))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationUnit", typeof(PurchaseAndApplicationUnit))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationVolume", typeof(PurchaseAndApplicationVolume))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationWeight", typeof(PurchaseAndApplicationWeight))]
        public PurchaseAndApplicationType Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CropYear : CropYearBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Field : FieldBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("GISOverlayData", Namespace="", IsNullable=false)]
    public partial class GISOverlay {

        public GISData LRPGISOverlay;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GISField {

        public GISData LRPGISFeature;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GISData {

        [System.Xml.Serialization.XmlElementAttribute("l")]
        public GISSegment[] l;

        [System.Xml.Serialization.XmlElementAttribute("i")]
        public GISSegment[] i;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string label;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GISSegment {

        [System.Xml.Serialization.XmlElementAttribute("s")]
        public GISCoord[] s;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool decimated;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GISFeatureTypeEnum type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool visited;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GISCoord {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double X;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Y;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Operation : EditableType {

        public System.DateTime StartDate;

        public System.DateTime StopDate;

        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameRef", typeof(CropName))]
        public ItemName Item;

        public decimal TotalArea;

        public AnyArea TotalAreaUnit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Duration;

        public OperationStatusEnum Status;

        public string CropGrowthStage;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> OtherCosts;

        public string Notes;

        [System.Xml.Serialization.XmlElementAttribute("Fertilizing", typeof(Fertilizing))]
        [System.Xml.Serialization.XmlElementAttribute("Irrigating", typeof(Irrigating))]
        [System.Xml.Serialization.XmlElementAttribute("ManureSpreading", typeof(ManureSpreading))]
        [System.Xml.Serialization.XmlElementAttribute("OtherOperation", typeof(OtherOperation))]
        [System.Xml.Serialization.XmlElementAttribute("PestControl", typeof(PestControl))]
        [System.Xml.Serialization.XmlElementAttribute("Seeding", typeof(Seeding))]
        [System.Xml.Serialization.XmlElementAttribute("Tilling", typeof(Tilling))]
        public OperationType[] Items;

        public Environment Environment;

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentAndCropYearNameRef", IsNullable=false)]
        public string[] Equipment;

        [System.Xml.Serialization.XmlArrayItemAttribute("LabourAndCropYearNameRef", IsNullable=false)]
        public string[] Labour;

        [System.Xml.Serialization.XmlArrayItemAttribute("LandAllocation", IsNullable=false)]
        public LandAllocation[] LandAllocations;

        public GISOverlay GISOverlayData;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Fertilizing))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Irrigating))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManureSpreading))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherOperation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PestControl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Seeding))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tilling))]
    public abstract partial class OperationType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Fertilizing : OperationType {

        public string MachineSetting;

        public string ApplicationMethod;

        public string Notes;

        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizingFertilizer", IsNullable=false)]
        public FertilizingFertilizer[] Fertilizers;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FertilizingFertilizer {

        public string FertilizerAndCropYearNameRef;

        public decimal Area;

        public decimal Amount;

        public AnyWeightOrVolume AmountUnit;

        public string LotNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ManureSpreading : OperationType {

        public string MachineSetting;

        public string ApplicationMethod;

        public string Notes;

        [System.Xml.Serialization.XmlArrayItemAttribute("ManureSpreadingManure", IsNullable=false)]
        public ManureSpreadingManure[] Manure;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ManureSpreadingManure {

        public string ManureAndCropYearNameRef;

        public decimal Area;

        public decimal Amount;

        public AnyWeightOrVolume AmountUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Irrigating : OperationType {

        public string Description;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Area;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Amount;

        public AnyVolume AmountUnit;

        public AnyVolumeOrDistance RateUnit1;

        public AnyAreaOrTime RateUnit2;

        public string WaterSource;

        public string Method;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Tilling : OperationType {

        public string Description;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Area;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TillDepth;

        public AnyDistance TillDepthUnit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TillSpeed;

        public AnySpeed TillSpeedUnit;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OtherOperation : OperationType {

        public string Description;

        public string Notes;

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherOperationInput", IsNullable=false)]
        public OtherOperationInput[] OtherInputs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OtherOperationInput {

        public string OtherInputAndCropYearNameRef;

        public decimal Area;

        public decimal Amount;

        public AnyWeightVolumeOrOther AmountUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PestControl : OperationType {

        public string Carrier;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> WaterVolume;

        public AnyVolume WaterVolumeUnit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> NozzlePressure;

        public AnyPressure NozzlePressureUnit;

        public string NozzleType;

        public string ApplicationMethod;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> LabelInstructionsFollowed;

        public string Notes;

        [System.Xml.Serialization.XmlArrayItemAttribute("PestControlPesticide", IsNullable=false)]
        public PestControlPesticide[] Pesticides;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PestControlPesticide {

        public string PesticideAndCropYearNameRef;

        public decimal Area;

        public decimal Amount;

        public AnyWeightVolumeOrOther AmountUnit;

        public string LotNumber;

        [System.Xml.Serialization.XmlArrayItemAttribute("PestControlPest", IsNullable=false)]
        public PestControlPest[] Pests;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PestControlPest {

        public string PestNameRef;

        public string Severity;

        public string GrowthStage;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Seeding : OperationType {

        public string SeedBed;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SeedDepth;

        public AnyDistance SeedDepthUnit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SeedSpacing;

        public AnyDistance SeedSpacingUnit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> RowSpacing;

        public AnyDistance RowSpacingUnit;

        public string TransplantedFromRef;

        public string Notes;

        [System.Xml.Serialization.XmlArrayItemAttribute("SeedingSeed", IsNullable=false)]
        public SeedingSeed[] Seeds;

        public PlantDensity PlantDensity;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeedingSeed {

        [System.Xml.Serialization.XmlElementAttribute("SeedAndCropYearNameAndVarietyRef", typeof(SeedNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("SeedAndCropYearNameRef", typeof(SeedName))]
        public ItemName Item;

        public decimal Area;

        public decimal Amount;

        public AnyWeightVolumeOrOther AmountUnit;

        public string CertificationNumber;

        public string LotNumber;

        [System.Xml.Serialization.XmlArrayItemAttribute("SeedTreatment", IsNullable=false)]
        public SeedTreatment[] SeedTreatments;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeedTreatment {

        public string PesticideAndCropYearNameRef;

        public decimal TreatmentAmount;

        public AnyWeightVolumeOrOther TreatmentAmountUnit;

        public AnyWeightVolumeOtherOrArea TreatedAmountUnit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> LabelInstructionsFollowed;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PlantDensity {

        public decimal SampleLenth;

        public AnyDistance SampleLenthUnit;

        [System.Xml.Serialization.XmlArrayItemAttribute("PlantDensitySample", IsNullable=false)]
        public PlantDensitySample[] Samples;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PlantDensitySample {

        public System.DateTime DateSampled;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample1;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample2;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample3;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample4;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample5;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample6;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample7;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample8;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample9;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample10;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Harvest : EditableType {

        public System.DateTime StartDate;

        public System.DateTime StopDate;

        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameRef", typeof(CropName))]
        public ItemName Item;

        public decimal TotalArea;

        public AnyArea TotalAreaUnit;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Duration;

        public OperationStatusEnum Status;

        public decimal TotalYield;

        public AnyWeightOrVolume TotalYieldUnit;

        public string Grade;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> OtherCosts;

        public string CropMoisture;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CropMoisturePercent;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AllGlassIntact;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> PHIMet;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ProductionSiteAssessed;

        public string Notes;

        public Environment Environment;

        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentAndCropYearNameRef", IsNullable=false)]
        public string[] Equipment;

        [System.Xml.Serialization.XmlArrayItemAttribute("LabourAndCropYearNameRef", IsNullable=false)]
        public string[] Labour;

        [System.Xml.Serialization.XmlArrayItemAttribute("LandAllocation", IsNullable=false)]
        public LandAllocation[] LandAllocations;

        [System.Xml.Serialization.XmlArrayItemAttribute("Lot", IsNullable=false)]
        public Lot[] Lots;

        [System.Xml.Serialization.XmlArrayItemAttribute("HarvestStorage", IsNullable=false)]
        public HarvestStorage[] Storage;

        public GISOverlay GISOverlayData;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Lot {

        public string LotNumber;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HarvestStorage {

        public string StorageAndCropYearNameRef;

        public decimal Amount;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateStored;

        public string PackagingMaterial;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ObservationPest : EditableType {

        public System.DateTime Date;

        public string CropGrowthStage;

        public string Notes;

        [System.Xml.Serialization.XmlArrayItemAttribute("PestObserved", IsNullable=false)]
        public PestObserved[] Pests;

        public GISOverlay GISOverlayData;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PestObserved {

        public string PestNameRef;

        public string Severity;

        public string GrowthStage;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ObservationWeather : EditableType {

        public System.DateTime Date;

        public string Description;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Amount;

        public AnySpeedDistanceOrTemperature AmountUnit;

        public string Notes;

        public GISOverlay GISOverlayData;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ObservationOther : EditableType {

        public System.DateTime Date;

        public string Description;

        public string Notes;

        public GISOverlay GISOverlayData;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Sale : EditableType {

        public System.DateTime DateCreated;

        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameRef", typeof(CropName))]
        public ItemName Item;

        public string Grade;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> MoisturePercent;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ProteinPercent;

        public string Document;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SpecificGravity;

        public AnyWeightOrVolume AmountUnit;

        public decimal GrossAmount;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ShrinkageAmount;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DockageAmount;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> OtherReductionsAmount;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> InitialPrice;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AdjustmentPrice;

        [System.Xml.Serialization.XmlArrayItemAttribute("Amount", IsNullable=false)]
        public System.Nullable<decimal>[] DeductionAmount;

        [System.Xml.Serialization.XmlArrayItemAttribute("Amount", IsNullable=false)]
        public System.Nullable<decimal>[] RebateAmount;

        [System.Xml.Serialization.XmlArrayItemAttribute("Lot", IsNullable=false)]
        public Lot[] Lots;

        [System.Xml.Serialization.XmlArrayItemAttribute("SaleStorage", IsNullable=false)]
        public SaleStorage[] Storage;

        public string Supplier;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaleStorage {

        public string StorageAndCropYearNameRef;

        public decimal Amount;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class StorageTransfer : CreatableType {

        public System.DateTime Date;

        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameRef", typeof(CropName))]
        public ItemName Item;

        public string TransferFromRef;

        public string TransferToRef;

        public string Description;

        public decimal Amount;

        public AnyWeightOrVolume AmountUnit;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class InventoryAdjustment : CreatableType {

        public System.DateTime Date;

        public AdjustmentType Type;

        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameAndVarietyRef", typeof(CropNameAndVariety))]
        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYearNameRef", typeof(CropName))]
        public ItemName Item;

        public string Description;

        public decimal Amount;

        public AnyWeightOrVolume AmountUnit;

        [System.Xml.Serialization.XmlArrayItemAttribute("Lot", IsNullable=false)]
        public Lot[] Lots;

        [System.Xml.Serialization.XmlArrayItemAttribute("AdjustmentStorage", IsNullable=false)]
        public AdjustmentStorage[] Storage;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdjustmentStorage {

        public string StorageAndCropYearNameRef;

        public decimal Amount;

        public string Notes;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AreaCustomConversionFactorUnit {

        public AreaAbbreviation AreaAbbrev;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DistanceUnit", Namespace="", IsNullable=false)]
    public partial class DistanceType : UnitType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DistanceCustom : DistanceType {

        public decimal ConversionFactor;

        public DistanceCustomConversionFactorUnit ConversionFactorUnit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DistanceCustomConversionFactorUnit {

        public DistanceAbbreviation DistanceAbbrev;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DistanceAbbrev", Namespace="", IsNullable=false)]
    public partial class DistanceAbbreviation : AbbreviationType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OtherUnit", Namespace="", IsNullable=false)]
    public partial class OtherType : UnitType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PressureUnit", Namespace="", IsNullable=false)]
    public partial class PressureType : UnitType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class CreatableType {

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
    public abstract partial class EditableType : CreatableType {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ObservationSoilTest : EditableType {

        public System.DateTime Date;

        public string Laboratory;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> OrganicMatter;

        public string SoilType;

        public string Compaction;

        public string Notes;

        public string SampleDepth1;

        public string SampleDepth2;

        public string SampleDepth3;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SamplePH1;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SamplePH2;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SamplePH3;

        [System.Xml.Serialization.XmlArrayItemAttribute("SoilNutrient", IsNullable=false)]
        public SoilNutrient[] Nutrients;

        public GISOverlay GISOverlayData;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SoilNutrient {

        public string SoilNutrientNameRef;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample1;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample2;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Sample3;

        [System.Xml.Serialization.XmlElementAttribute("SampleUnit", typeof(SampleUnit))]
        [System.Xml.Serialization.XmlElementAttribute("SampleUnitOther", typeof(SampleUnitOther))]
        public SampleUnitBase Item;
    }
}
