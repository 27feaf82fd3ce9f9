namespace FMProXml.fmx201303 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class GISField {
        
        /// <remarks/>
        public GISData LRPGISFeature;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class GISData {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("l")]
        public GISSegment[] l;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("i")]
        public GISSegment[] i;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string label;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class GISSegment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("s")]
        public GISCoord[] s;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool decimated;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GISFeatureTypeEnum type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool visited;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class GISCoord {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double X;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Y;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyArea {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AreaUnit", typeof(AreaEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomAreaUnit", typeof(string))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyDistance {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DistanceUnit", typeof(DistanceEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomDistanceUnit", typeof(string))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyPressure {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PressureUnit", typeof(PressureEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomPressureUnit", typeof(string))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyVolume {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VolumeUnit", typeof(VolumeEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomVolumeUnit", typeof(string))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyWeight {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WeightUnit", typeof(WeightEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomWeightUnit", typeof(string))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyWeightOrVolume {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VolumeUnit", typeof(VolumeEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomVolumeUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("WeightUnit", typeof(WeightEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomWeightUnit", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyWeightVolumeAreaOrTime {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AreaUnit", typeof(AreaEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomAreaUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimeUnit", typeof(TimeEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomTimeUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeUnit", typeof(VolumeEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomVolumeUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("WeightUnit", typeof(WeightEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomWeightUnit", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyWeightVolumeOrOther {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherUnit", typeof(OtherEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomOtherUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeUnit", typeof(VolumeEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomVolumeUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("WeightUnit", typeof(WeightEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomWeightUnit", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyWeightVolumeOtherOrArea {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AreaUnit", typeof(AreaEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomAreaUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("OtherUnit", typeof(OtherEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomOtherUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeUnit", typeof(VolumeEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomVolumeUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("WeightUnit", typeof(WeightEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomWeightUnit", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType7 ItemElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType")]
    public enum ItemChoiceType {
        
        /// <remarks/>
        CustomOtherUnit,
        
        /// <remarks/>
        CustomVolumeUnit,
        
        /// <remarks/>
        CustomWeightUnit,
        
        /// <remarks/>
        OtherUnit,
        
        /// <remarks/>
        VolumeUnit,
        
        /// <remarks/>
        WeightUnit
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType1")]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        CustomVolumeUnit,
        
        /// <remarks/>
        CustomWeightUnit,
        
        /// <remarks/>
        VolumeUnit,
        
        /// <remarks/>
        WeightUnit
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType2")]
    public enum ItemChoiceType2 {
        
        /// <remarks/>
        CustomAreaUnit,
        
        /// <remarks/>
        CustomTimeUnit,
        
        /// <remarks/>
        CustomVolumeUnit,
        
        /// <remarks/>
        CustomWeightUnit,
        
        /// <remarks/>
        AreaUnit,
        
        /// <remarks/>
        TimeUnit,
        
        /// <remarks/>
        VolumeUnit,
        
        /// <remarks/>
        WeightUnit
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType7")]
    public enum ItemChoiceType7 {
        
        /// <remarks/>
        CustomAreaUnit,
        
        /// <remarks/>
        CustomOtherUnit,
        
        /// <remarks/>
        CustomVolumeUnit,
        
        /// <remarks/>
        CustomWeightUnit,
        
        /// <remarks/>
        AreaUnit,
        
        /// <remarks/>
        OtherUnit,
        
        /// <remarks/>
        VolumeUnit,
        
        /// <remarks/>
        WeightUnit
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType8")]
    public enum ItemChoiceType8 {
        
        /// <remarks/>
        CustomDistanceUnit,
        
        /// <remarks/>
        CustomVolumeUnit,
        
        /// <remarks/>
        DistanceUnit,
        
        /// <remarks/>
        VolumeUnit
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType9")]
    public enum ItemChoiceType9 {
        
        /// <remarks/>
        CustomAreaUnit,
        
        /// <remarks/>
        CustomTimeUnit,
        
        /// <remarks/>
        AreaUnit,
        
        /// <remarks/>
        TimeUnit
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType10")]
    public enum ItemChoiceType10 {
        
        /// <remarks/>
        CustomDistanceUnit,
        
        /// <remarks/>
        CustomSpeedUnit,
        
        /// <remarks/>
        DistanceUnit,
        
        /// <remarks/>
        SpeedUnit,
        
        /// <remarks/>
        TemperatureUnit
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType3")]
    public enum ItemChoiceType3 {
        
        /// <remarks/>
        OwnershipCustom,
        
        /// <remarks/>
        OwnershipLeased,
        
        /// <remarks/>
        OwnershipRented
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType4")]
    public enum ItemChoiceType4 {
        
        /// <remarks/>
        OwnershipLeased,
        
        /// <remarks/>
        OwnershipRented
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType5")]
    public enum ItemChoiceType5 {
        
        /// <remarks/>
        OwnershipCropShared,
        
        /// <remarks/>
        OwnershipLeased,
        
        /// <remarks/>
        OwnershipRented
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType6")]
    public enum ItemChoiceType6 {
        
        /// <remarks/>
        OwnershipLeased,
        
        /// <remarks/>
        OwnershipRented
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CustomArea", Namespace="", IsNullable=false)]
    public partial class CustomAreaType : UnitType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public AreaEnum ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CustomDistance", Namespace="", IsNullable=false)]
    public partial class CustomDistanceType : UnitType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public DistanceEnum ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CustomPressure", Namespace="", IsNullable=false)]
    public partial class CustomPressureType : UnitType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public PressureEnum ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CustomSpeed", Namespace="", IsNullable=false)]
    public partial class CustomSpeedType : UnitType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public SpeedEnum ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CustomTime", Namespace="", IsNullable=false)]
    public partial class CustomTimeType : UnitType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public TimeEnum ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CustomVolume", Namespace="", IsNullable=false)]
    public partial class CustomVolumeType : UnitType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public VolumeEnum ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CustomOther", Namespace="", IsNullable=false)]
    public partial class CustomOtherType : UnitType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OwnershipType {
        
        /// <remarks/>
        public string Supplier;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum AreaEnum {
        
        /// <remarks/>
        ac,
        
        /// <remarks/>
        ft2,
        
        /// <remarks/>
        ha,
        
        /// <remarks/>
        m2,
        
        /// <remarks/>
        y2
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Contact {
        
        /// <remarks/>
        public string Address1;
        
        /// <remarks/>
        public string Address2;
        
        /// <remarks/>
        public string CellNumber;
        
        /// <remarks/>
        public string City;
        
        /// <remarks/>
        public string ContactNameKey;
        
        /// <remarks/>
        public string ContactPerson;
        
        /// <remarks/>
        public string Email;
        
        /// <remarks/>
        public string FaxNumber;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string PhoneNumber;
        
        /// <remarks/>
        public string PostalCode;
        
        /// <remarks/>
        public ProvinceEnum201303 Province;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvinceSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Crop {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropAndCropYear")]
        public CropCropAndCropYear[] CropAndCropYear;
        
        /// <remarks/>
        public CropTypeEnum201303 CropType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CropTypeSpecified;
        
        /// <remarks/>
        public CropHarvestWeight HarvestWeight;
        
        /// <remarks/>
        public InventoryUnitType InventoryUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameKey", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyKey", typeof(CropNameAndVarietyType))]
        public object Item;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public CropOptimumPlantDensity OptimumPlantDensity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CropCropAndCropYear {
        
        /// <remarks/>
        public string CropYear;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CropHarvestWeight {
        
        /// <remarks/>
        public AnyWeight Unit1;
        
        /// <remarks/>
        public AnyVolume Unit2;
        
        /// <remarks/>
        public decimal Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CropNameAndVarietyKey", Namespace="", IsNullable=false)]
    public partial class CropNameAndVarietyType {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string Variety;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CropOptimumPlantDensity {
        
        /// <remarks/>
        public decimal Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxSpecified;
        
        /// <remarks/>
        public decimal Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinSpecified;
        
        /// <remarks/>
        public AnyArea Unit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CropSharedOwnershipType : OwnershipType {
        
        /// <remarks/>
        public decimal SupplierShare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupplierShareSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum CropTypeEnum201303 {
        
        /// <remarks/>
        Annual,
        
        /// <remarks/>
        Perennial
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum DistanceEnum {
        
        /// <remarks/>
        cm,
        
        /// <remarks/>
        ft,
        
        /// <remarks/>
        @in,
        
        /// <remarks/>
        km,
        
        /// <remarks/>
        m,
        
        /// <remarks/>
        mile,
        
        /// <remarks/>
        mm,
        
        /// <remarks/>
        po,
        
        /// <remarks/>
        yd
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Equipment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentAndCropYear", IsNullable=false)]
        public EquipmentEquipmentAndCropYear[] EquipmentAndCropYear;
        
        /// <remarks/>
        public string EquipmentNameKey;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class EquipmentEquipmentAndCropYear {
        
        /// <remarks/>
        public string CropYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipCustom", typeof(OwnershipType))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipType))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public OwnershipType Item;
        
        /// <remarks/>
        public decimal UnitCost;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitCostSpecified;
        
        /// <remarks/>
        public AnyWeightVolumeAreaOrTime UnitCostUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Fertilizer {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FertilizerAndCropYear")]
        public FertilizerFertilizerAndCropYear[] FertilizerAndCropYear;
        
        /// <remarks/>
        public string FertilizerNameKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FertilizerNutrient")]
        public FertilizerFertilizerNutrient[] FertilizerNutrient;
        
        /// <remarks/>
        public FertilizerIsLiquid IsLiquid;
        
        /// <remarks/>
        public bool IsOrganic;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOrganicSpecified;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FertilizerFertilizerAndCropYear {
        
        /// <remarks/>
        public string CropYear;
        
        /// <remarks/>
        public decimal UnitCost;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitCostSpecified;
        
        /// <remarks/>
        public AnyWeightOrVolume UnitCostUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FertilizerFertilizerNutrient {
        
        /// <remarks/>
        public string FertilizerNutrientNameRef;
        
        /// <remarks/>
        public decimal Percent;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FertilizerIsLiquid {
        
        /// <remarks/>
        public decimal SpecificGravity;
        
        /// <remarks/>
        public AnyWeight SpecificGravityUnit1;
        
        /// <remarks/>
        public AnyVolume SpecificGravityUnit2;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Fertilizing {
        
        /// <remarks/>
        public string ApplicationMethod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FertilizingFertilizer")]
        public FertilizingFertilizingFertilizer[] FertilizingFertilizer;
        
        /// <remarks/>
        public string MachineSetting;
        
        /// <remarks/>
        public string Notes;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FertilizingFertilizingFertilizer {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public AnyWeightOrVolume AmountUnit;
        
        /// <remarks/>
        public decimal Area;
        
        /// <remarks/>
        public string FertilizerNameRef;
        
        /// <remarks/>
        public string LotNumber;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum GISFeatureTypeEnum {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        P
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InventoryUnitType : AnyWeightOrVolume {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Irrigating {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;
        
        /// <remarks/>
        public AnyVolume AmountUnit;
        
        /// <remarks/>
        public decimal Area;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaSpecified;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public string Method;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public AnyVolumeOrDistance RateUnit1;
        
        /// <remarks/>
        public AnyAreaOrTime RateUnit2;
        
        /// <remarks/>
        public string WaterSource;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Labour {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LabourAndCropYear", IsNullable=false)]
        public LabourLabourAndCropYear[] LabourAndCropYear;
        
        /// <remarks/>
        public string LabourNameKey;
        
        /// <remarks/>
        public string LicenseNo;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class LabourLabourAndCropYear {
        
        /// <remarks/>
        public string CropYear;
        
        /// <remarks/>
        public decimal UnitCost;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitCostSpecified;
        
        /// <remarks/>
        public AnyWeightVolumeAreaOrTime UnitCostUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Level1Land {
        
        /// <remarks/>
        public string Identifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Level1LandAndCropYear", IsNullable=false)]
        public Level1LandLevel1LandAndCropYear[] Level1LandAndCropYear;
        
        /// <remarks/>
        public string Level1LandNameKey;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Level1LandLevel1LandAndCropYear {
        
        /// <remarks/>
        public string CropYear;
        
        /// <remarks/>
        public decimal CultivatedArea;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CultivatedAreaSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipType))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public OwnershipType Item;
        
        /// <remarks/>
        public AnyArea TotalAreaUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType4 ItemElementName;
        
        /// <remarks/>
        public decimal TotalArea;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAreaSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Level2Land {
        
        /// <remarks/>
        public string Drainage;
        
        /// <remarks/>
        public string HydrologicSoilGroup;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Level2LandAndCropYear", IsNullable=false)]
        public Level2LandLevel2LandAndCropYear[] Level2LandAndCropYear;
        
        /// <remarks/>
        public string Level2LandNameKey;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string PolygonID;
        
        /// <remarks/>
        public string SlopeDescription;
        
        /// <remarks/>
        public decimal SlopeLength;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SlopeLengthSpecified;
        
        /// <remarks/>
        public AnyDistance SlopeLengthUnit;
        
        /// <remarks/>
        public decimal SlopePercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SlopePercentSpecified;
        
        /// <remarks/>
        public string SoilZoneSeries;
        
        /// <remarks/>
        public string SurfaceTexture;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Level2LandLevel2LandAndCropYear {
        
        /// <remarks/>
        public string CropYear;
        
        /// <remarks/>
        public GISField GISBoundary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipCropShared", typeof(CropSharedOwnershipType))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipType))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public OwnershipType Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LandAllocation")]
        public Level2LandLevel2LandAndCropYearLandAllocation[] LandAllocation;
        
        /// <remarks/>
        public AnyArea TotalAreaUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType5 ItemElementName;
        
        /// <remarks/>
        public decimal TotalArea;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAreaSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Level2LandLevel2LandAndCropYearLandAllocation {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Level1LandNameRef")]
        public string Level1LandNameRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Manure {
        
        /// <remarks/>
        public string DaysToHarvest;
        
        /// <remarks/>
        public ManureIsLiquid IsLiquid;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureAndCropYear", IsNullable=false)]
        public ManureManureAndCropYear[] ManureAndCropYear;
        
        /// <remarks/>
        public string ManureNameKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ManureNutrient")]
        public ManureManureNutrient[] ManureNutrient;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string Supplier;
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ManureIsLiquid {
        
        /// <remarks/>
        public decimal SpecificGravity;
        
        /// <remarks/>
        public AnyWeight SpecificGravityUnit1;
        
        /// <remarks/>
        public AnyVolume SpecificGravityUnit2;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ManureManureAndCropYear {
        
        /// <remarks/>
        public string CropYear;
        
        /// <remarks/>
        public decimal UnitCost;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitCostSpecified;
        
        /// <remarks/>
        public AnyWeightOrVolume UnitCostUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ManureManureNutrient {
        
        /// <remarks/>
        public string ManureNutrientNameRef;
        
        /// <remarks/>
        public decimal Percent;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ManureSpreading {
        
        /// <remarks/>
        public string ApplicationMethod;
        
        /// <remarks/>
        public string MachineSetting;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ManureSpreadingManure")]
        public ManureSpreadingManureSpreadingManure[] ManureSpreadingManure;
        
        /// <remarks/>
        public string Notes;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ManureSpreadingManureSpreadingManure {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public AnyWeightOrVolume AmountUnit;
        
        /// <remarks/>
        public decimal Area;
        
        /// <remarks/>
        public string ManureNameRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Nutrient {
        
        /// <remarks/>
        public NutrientGroupEnum Group;
        
        /// <remarks/>
        public string NutrientNameKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum NutrientGroupEnum {
        
        /// <remarks/>
        Macro,
        
        /// <remarks/>
        Micro,
        
        /// <remarks/>
        Other
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Operation {
        
        /// <remarks/>
        public string CropGrowthStage;
        
        /// <remarks/>
        public decimal Duration;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DurationSpecified;
        
        /// <remarks/>
        public Environment Environment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EquipmentNameRef")]
        public string[] EquipmentNameRef;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVarietyType))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Seeding", typeof(Seeding))]
        [System.Xml.Serialization.XmlElementAttribute("Fertilizing", typeof(Fertilizing))]
        [System.Xml.Serialization.XmlElementAttribute("ManureSpreading", typeof(ManureSpreading))]
        [System.Xml.Serialization.XmlElementAttribute("PestControl", typeof(PestControl))]
        [System.Xml.Serialization.XmlElementAttribute("Irrigating", typeof(Irrigating))]
        [System.Xml.Serialization.XmlElementAttribute("Tilling", typeof(Tilling))]
        [System.Xml.Serialization.XmlElementAttribute("OtherOperation", typeof(OtherOperation))]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LabourNameRef")]
        public string[] LabourNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Level1LandNameRef")]
        public string[] Level1LandNameRef;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public decimal OtherCosts;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherCostsSpecified;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public System.DateTime StartDate;
        
        /// <remarks/>
        public OperationStatusEnum Status;
        
        /// <remarks/>
        public System.DateTime StopDate;
        
        /// <remarks/>
        public decimal TotalArea;
        
        /// <remarks/>
        public AnyArea TotalAreaUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum OperationStatusEnum {
        
        /// <remarks/>
        Cancelled,
        
        /// <remarks/>
        Completed,
        
        /// <remarks/>
        InProgress,
        
        /// <remarks/>
        Planned,
        
        /// <remarks/>
        Recommended
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum OtherEnum {
        
        /// <remarks/>
        NU,
        
        /// <remarks/>
        bag,
        
        /// <remarks/>
        caisse,
        
        /// <remarks/>
        @case,
        
        /// <remarks/>
        cruche,
        
        /// <remarks/>
        grain,
        
        /// <remarks/>
        jug,
        
        /// <remarks/>
        ker,
        
        /// <remarks/>
        ppm,
        
        /// <remarks/>
        sac
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OtherInput {
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherInputAndCropYear")]
        public OtherInputOtherInputAndCropYear[] OtherInputAndCropYear;
        
        /// <remarks/>
        public string OtherInputNameKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OtherInputOtherInputAndCropYear {
        
        /// <remarks/>
        public string CropYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationUnitAny", typeof(AnyWeightVolumeOrOther))]
        [System.Xml.Serialization.XmlElementAttribute("ApplicationUnitVolume", typeof(AnyVolume))]
        [System.Xml.Serialization.XmlElementAttribute("ApplicationUnitWeight", typeof(AnyWeight))]
        [System.Xml.Serialization.XmlElementAttribute("ConversionFactor", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationUnit", typeof(AnyWeightVolumeOrOther))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseUnitAny", typeof(AnyWeightVolumeOrOther))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseUnitVolume", typeof(AnyVolume))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseUnitWeight", typeof(AnyWeight))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName;
        
        /// <remarks/>
        public decimal UnitCost;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitCostSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OtherOperation {
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherInput")]
        public OtherOperationOtherOtherInput[] OtherOtherInput;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OtherOperationOtherOtherInput {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public AnyWeightVolumeOrOther AmountUnit;
        
        /// <remarks/>
        public decimal Area;
        
        /// <remarks/>
        public string OtherInputNameRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Pest {
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string PestNameKey;
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PestControl {
        
        /// <remarks/>
        public string ApplicationMethod;
        
        /// <remarks/>
        public string Carrier;
        
        /// <remarks/>
        public bool LabelInstructionsFollowed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LabelInstructionsFollowedSpecified;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public decimal NozzlePressure;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NozzlePressureSpecified;
        
        /// <remarks/>
        public AnyPressure NozzlePressureUnit;
        
        /// <remarks/>
        public string NozzleType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pesticide")]
        public PestControlPestControlPesticide[] PestControlPesticide;
        
        /// <remarks/>
        public decimal WaterVolume;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaterVolumeSpecified;
        
        /// <remarks/>
        public AnyVolume WaterVolumeUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PestControlPestControlPesticide {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public AnyWeightVolumeOrOther AmountUnit;
        
        /// <remarks/>
        public decimal Area;
        
        /// <remarks/>
        public string LotNumber;
        
        /// <remarks/>
        public string PesticideNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Pest")]
        public PestControlPestControlPesticidePesticidePest[] PesticidePest;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PestControlPestControlPesticidePesticidePest {
        
        /// <remarks/>
        public string GrowthStage;
        
        /// <remarks/>
        public string PestNameRef;
        
        /// <remarks/>
        public string Severity;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Pesticide {
        
        /// <remarks/>
        public string DaysToHarvest;
        
        /// <remarks/>
        public string DaysToReEntry;
        
        /// <remarks/>
        public string Group;
        
        /// <remarks/>
        public bool IsOrganic;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOrganicSpecified;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string PCPNo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PesticideAndCropYear")]
        public PesticidePesticideAndCropYear[] PesticideAndCropYear;
        
        /// <remarks/>
        public string PesticideNameKey;
        
        /// <remarks/>
        public PesticideTypeEnum Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PesticidePesticideAndCropYear {
        
        /// <remarks/>
        public string CropYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationUnitAny", typeof(AnyWeightVolumeOrOther))]
        [System.Xml.Serialization.XmlElementAttribute("ApplicationUnitVolume", typeof(AnyVolume))]
        [System.Xml.Serialization.XmlElementAttribute("ApplicationUnitWeight", typeof(AnyWeight))]
        [System.Xml.Serialization.XmlElementAttribute("ConversionFactor", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationUnit", typeof(AnyWeightVolumeOrOther))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseUnitAny", typeof(AnyWeightVolumeOrOther))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseUnitVolume", typeof(AnyVolume))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseUnitWeight", typeof(AnyWeight))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName;
        
        /// <remarks/>
        public decimal UnitCost;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitCostSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum PesticideTypeEnum {
        
        /// <remarks/>
        Acaricide,
        
        /// <remarks/>
        Adjuvant,
        
        /// <remarks/>
        Algaecide,
        
        /// <remarks/>
        AnimalRepellent,
        
        /// <remarks/>
        Bactericide,
        
        /// <remarks/>
        BirdRepellent,
        
        /// <remarks/>
        BirdToxicant,
        
        /// <remarks/>
        Desiccant,
        
        /// <remarks/>
        Fungicide,
        
        /// <remarks/>
        Herbicide,
        
        /// <remarks/>
        Insecticide,
        
        /// <remarks/>
        Molluscicide,
        
        /// <remarks/>
        Nematicide,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        PlantGrowthRegulator,
        
        /// <remarks/>
        PruningPaint,
        
        /// <remarks/>
        Rodenticide,
        
        /// <remarks/>
        SeedTreatment
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum PressureEnum {
        
        /// <remarks/>
        kPa,
        
        /// <remarks/>
        psi
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum ProvinceEnum201303 {
        
        /// <remarks/>
        AB,
        
        /// <remarks/>
        AK,
        
        /// <remarks/>
        AL,
        
        /// <remarks/>
        AR,
        
        /// <remarks/>
        AZ,
        
        /// <remarks/>
        BC,
        
        /// <remarks/>
        CA,
        
        /// <remarks/>
        CO,
        
        /// <remarks/>
        CT,
        
        /// <remarks/>
        DE,
        
        /// <remarks/>
        FL,
        
        /// <remarks/>
        GA,
        
        /// <remarks/>
        HI,
        
        /// <remarks/>
        IA,
        
        /// <remarks/>
        ID,
        
        /// <remarks/>
        IL,
        
        /// <remarks/>
        IN,
        
        /// <remarks/>
        KS,
        
        /// <remarks/>
        KY,
        
        /// <remarks/>
        LA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        MB,
        
        /// <remarks/>
        MD,
        
        /// <remarks/>
        ME,
        
        /// <remarks/>
        MI,
        
        /// <remarks/>
        MN,
        
        /// <remarks/>
        MO,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        MT,
        
        /// <remarks/>
        NB,
        
        /// <remarks/>
        NC,
        
        /// <remarks/>
        ND,
        
        /// <remarks/>
        NE,
        
        /// <remarks/>
        NH,
        
        /// <remarks/>
        NJ,
        
        /// <remarks/>
        NL,
        
        /// <remarks/>
        NM,
        
        /// <remarks/>
        NS,
        
        /// <remarks/>
        NT,
        
        /// <remarks/>
        NU,
        
        /// <remarks/>
        NV,
        
        /// <remarks/>
        NY,
        
        /// <remarks/>
        OH,
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        ON,
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        PA,
        
        /// <remarks/>
        PE,
        
        /// <remarks/>
        QC,
        
        /// <remarks/>
        RI,
        
        /// <remarks/>
        SC,
        
        /// <remarks/>
        SD,
        
        /// <remarks/>
        SK,
        
        /// <remarks/>
        TN,
        
        /// <remarks/>
        TX,
        
        /// <remarks/>
        UT,
        
        /// <remarks/>
        VI,
        
        /// <remarks/>
        VT,
        
        /// <remarks/>
        WA,
        
        /// <remarks/>
        WI,
        
        /// <remarks/>
        WV,
        
        /// <remarks/>
        WY,
        
        /// <remarks/>
        YT
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Seed {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeedNameAndVarietyKey", typeof(SeedNameAndVarietyType))]
        [System.Xml.Serialization.XmlElementAttribute("SeedNameKey", typeof(string))]
        public object Item;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeedAndCropYear")]
        public SeedSeedAndCropYear[] SeedAndCropYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool local;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SeedNameAndVarietyKey", Namespace="", IsNullable=false)]
    public partial class SeedNameAndVarietyType {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string Variety;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SeedSeedAndCropYear {
        
        /// <remarks/>
        public string CropYear;
        
        /// <remarks/>
        public decimal Germination;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GerminationSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationUnitAny", typeof(AnyWeightVolumeOrOther))]
        [System.Xml.Serialization.XmlElementAttribute("ApplicationUnitVolume", typeof(AnyVolume))]
        [System.Xml.Serialization.XmlElementAttribute("ApplicationUnitWeight", typeof(AnyWeight))]
        [System.Xml.Serialization.XmlElementAttribute("ConversionFactor", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationUnit", typeof(AnyWeightVolumeOrOther))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseUnitAny", typeof(AnyWeightVolumeOrOther))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseUnitVolume", typeof(AnyVolume))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseUnitWeight", typeof(AnyWeight))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName;
        
        /// <remarks/>
        public decimal UnitCost;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitCostSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Seeding {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Transplanted", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("TransplantedFromRef", typeof(string))]
        public object Item;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public SeedingPlantDensity PlantDensity;
        
        /// <remarks/>
        public string SeedBed;
        
        /// <remarks/>
        public decimal SeedDepth;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeedDepthSpecified;
        
        /// <remarks/>
        public AnyDistance SeedDepthUnit;
        
        /// <remarks/>
        public decimal SeedSpacing;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeedSpacingSpecified;
        
        /// <remarks/>
        public AnyDistance SeedSpacingUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeedingSeed")]
        public SeedingSeedingSeed[] SeedingSeed;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SeedingPlantDensity {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PlantDensitySample")]
        public SeedingPlantDensityPlantDensitySample[] PlantDensitySample;
        
        /// <remarks/>
        public decimal PlantDensitySampleLenth;
        
        /// <remarks/>
        public AnyDistance PlantDensitySampleLenthUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SeedingPlantDensityPlantDensitySample {
        
        /// <remarks/>
        public System.DateTime DateSampled;
        
        /// <remarks/>
        public decimal Sample1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sample1Specified;
        
        /// <remarks/>
        public decimal Sample10;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sample10Specified;
        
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
        public decimal Sample4;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sample4Specified;
        
        /// <remarks/>
        public decimal Sample5;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sample5Specified;
        
        /// <remarks/>
        public decimal Sample6;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sample6Specified;
        
        /// <remarks/>
        public decimal Sample7;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sample7Specified;
        
        /// <remarks/>
        public decimal Sample8;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sample8Specified;
        
        /// <remarks/>
        public decimal Sample9;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Sample9Specified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SeedingSeedingSeed {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public AnyWeightVolumeOrOther AmountUnit;
        
        /// <remarks/>
        public decimal Area;
        
        /// <remarks/>
        public string CertificationNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeedNameRef", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SeedNameAndVarietyRef", typeof(SeedNameAndVarietyType))]
        public object Item;
        
        /// <remarks/>
        public string LotNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeedTreatment")]
        public SeedingSeedingSeedSeedTreatment[] SeedTreatment;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SeedingSeedingSeedSeedTreatment {
        
        /// <remarks/>
        public bool LabelInstructionsFollowed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LabelInstructionsFollowedSpecified;
        
        /// <remarks/>
        public string PesticideNameRef;
        
        /// <remarks/>
        public AnyWeightVolumeOtherOrArea TreatedAmountUnit;
        
        /// <remarks/>
        public decimal TreatmentAmount;
        
        /// <remarks/>
        public AnyWeightVolumeOrOther TreatmentAmountUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum SpeedEnum {
        
        /// <remarks/>
        kph,
        
        /// <remarks/>
        mph
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Storage {
        
        /// <remarks/>
        public string Identifier;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageAndCropYear", IsNullable=false)]
        public StorageStorageAndCropYear[] StorageAndCropYear;
        
        /// <remarks/>
        public string StorageNameKey;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class StorageStorageAndCropYear {
        
        /// <remarks/>
        public InventoryUnitType CapacityUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropUsage")]
        public StorageStorageAndCropYearCropUsage[] CropUsage;
        
        /// <remarks/>
        public string CropYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipType))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public OwnershipType Item;
        
        /// <remarks/>
        public decimal? Capacity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType6 ItemElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class StorageStorageAndCropYearCropUsage {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVarietyType))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum TemperatureEnum {
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        F
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Tilling {
        
        /// <remarks/>
        public decimal Area;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaSpecified;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public decimal TillDepth;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TillDepthSpecified;
        
        /// <remarks/>
        public AnyDistance TillDepthUnit;
        
        /// <remarks/>
        public decimal TillSpeed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TillSpeedSpecified;
        
        /// <remarks/>
        public AnySpeed TillSpeedUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum TimeEnum {
        
        /// <remarks/>
        day,
        
        /// <remarks/>
        h,
        
        /// <remarks/>
        hr,
        
        /// <remarks/>
        jour,
        
        /// <remarks/>
        mn
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum VolumeEnum {
        
        /// <remarks/>
        Impgal,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        USgal,
        
        /// <remarks/>
        acft,
        
        /// <remarks/>
        bu,
        
        /// <remarks/>
        cm3,
        
        /// <remarks/>
        dm3,
        
        /// <remarks/>
        floz,
        
        /// <remarks/>
        ft3,
        
        /// <remarks/>
        galImp,
        
        /// <remarks/>
        galUS,
        
        /// <remarks/>
        hl,
        
        /// <remarks/>
        in3,
        
        /// <remarks/>
        m3,
        
        /// <remarks/>
        ml,
        
        /// <remarks/>
        po3,
        
        /// <remarks/>
        pt,
        
        /// <remarks/>
        ptUSfl,
        
        /// <remarks/>
        qt
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum WeightEnum {
        
        /// <remarks/>
        cwt,
        
        /// <remarks/>
        g,
        
        /// <remarks/>
        kg,
        
        /// <remarks/>
        lb,
        
        /// <remarks/>
        mg,
        
        /// <remarks/>
        oz,
        
        /// <remarks/>
        shtn,
        
        /// <remarks/>
        ton,
        
        /// <remarks/>
        tonne
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        ApplicationUnitAny,
        
        /// <remarks/>
        ApplicationUnitVolume,
        
        /// <remarks/>
        ApplicationUnitWeight,
        
        /// <remarks/>
        ConversionFactor,
        
        /// <remarks/>
        PurchaseAndApplicationUnit,
        
        /// <remarks/>
        PurchaseUnitAny,
        
        /// <remarks/>
        PurchaseUnitVolume,
        
        /// <remarks/>
        PurchaseUnitWeight
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType1 {
        
        /// <remarks/>
        ApplicationUnitAny,
        
        /// <remarks/>
        ApplicationUnitVolume,
        
        /// <remarks/>
        ApplicationUnitWeight,
        
        /// <remarks/>
        ConversionFactor,
        
        /// <remarks/>
        PurchaseAndApplicationUnit,
        
        /// <remarks/>
        PurchaseUnitAny,
        
        /// <remarks/>
        PurchaseUnitVolume,
        
        /// <remarks/>
        PurchaseUnitWeight
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType2 {
        
        /// <remarks/>
        ApplicationUnitAny,
        
        /// <remarks/>
        ApplicationUnitVolume,
        
        /// <remarks/>
        ApplicationUnitWeight,
        
        /// <remarks/>
        ConversionFactor,
        
        /// <remarks/>
        PurchaseAndApplicationUnit,
        
        /// <remarks/>
        PurchaseUnitAny,
        
        /// <remarks/>
        PurchaseUnitVolume,
        
        /// <remarks/>
        PurchaseUnitWeight
    }
}
