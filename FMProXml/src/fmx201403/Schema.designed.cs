namespace FMProXml.fmx201403 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("GISOverlayData", Namespace="", IsNullable=false)]
    public partial class GISOverlay {
        
        /// <remarks/>
        public GISData LRPGISOverlay;
    }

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
        [System.Xml.Serialization.XmlElementAttribute("AreaAbbrev")]
        public AreaAbbreviation Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyDistance {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DistanceAbbrev")]
        public DistanceAbbreviation Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PressureAbbrev", Namespace="", IsNullable=false)]
    public partial class PressureAbbreviation : AbbreviationType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyPressure {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PressureAbbrev")]
        public PressureAbbreviation Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SpeedAbbrev", Namespace="", IsNullable=false)]
    public partial class SpeedAbbreviation : AbbreviationType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnySpeed {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeedAbbrev")]
        public SpeedAbbreviation Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyTime {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TimeAbbrev")]
        public TimeAbbreviation Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyVolume {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev")]
        public VolumeAbbreviation Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyWeight {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev")]
        public WeightAbbreviation Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAbbrev", Namespace="", IsNullable=false)]
    public partial class OtherAbbreviation : AbbreviationType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyOther {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAbbrev")]
        public OtherAbbreviation Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AreaUnit", Namespace="", IsNullable=false)]
    public partial class AreaType : UnitType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class AreaCustom : AreaType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public AreaCustomConversionFactorUnit ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class AreaCustomConversionFactorUnit {
        
        /// <remarks/>
        public AreaAbbreviation AreaAbbrev;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DistanceUnit", Namespace="", IsNullable=false)]
    public partial class DistanceType : UnitType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DistanceCustom : DistanceType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public DistanceCustomConversionFactorUnit ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DistanceCustomConversionFactorUnit {
        
        /// <remarks/>
        public DistanceAbbreviation DistanceAbbrev;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PressureUnit", Namespace="", IsNullable=false)]
    public partial class PressureType : UnitType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PressureCustom : PressureType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public PressureCustomConversionFactorUnit ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PressureCustomConversionFactorUnit {
        
        /// <remarks/>
        public PressureAbbreviation PressureAbbrev;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SpeedUnit", Namespace="", IsNullable=false)]
    public partial class SpeedType : UnitType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SpeedCustom : SpeedType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public SpeedCustomConversionFactorUnit ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SpeedCustomConversionFactorUnit {
        
        /// <remarks/>
        public SpeedAbbreviation SpeedAbbrev;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TemperatureUnit", Namespace="", IsNullable=false)]
    public partial class TemperatureType : UnitType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TimeUnit", Namespace="", IsNullable=false)]
    public partial class TimeType : UnitType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class TimeCustom : TimeType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public TimeCustomConversionFactorUnit ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TimeCustomConversionFactorUnit {
        
        /// <remarks/>
        public TimeAbbreviation TimeAbbrev;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("VolumeUnit", Namespace="", IsNullable=false)]
    public partial class VolumeType : UnitType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class VolumeCustom : VolumeType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public VolumeCustomConversionFactorUnit ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class VolumeCustomConversionFactorUnit {
        
        /// <remarks/>
        public VolumeAbbreviation VolumeAbbrev;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("WeightUnit", Namespace="", IsNullable=false)]
    public partial class WeightType : UnitType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class WeightCustom : WeightType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public WeightCustomConversionFactorUnit ConversionFactorUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class WeightCustomConversionFactorUnit {
        
        /// <remarks/>
        public WeightAbbreviation WeightAbbrev;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyAreaOrTime {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AreaAbbrev", typeof(AreaAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("TimeAbbrev", typeof(TimeAbbreviation))]
        public AbbreviationType Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyVolumeOrDistance {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DistanceAbbrev", typeof(DistanceAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        public AbbreviationType Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyWeightOrVolume {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev", typeof(WeightAbbreviation))]
        public AbbreviationType Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyWeightVolumeOrOther {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAbbrev", typeof(OtherAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev", typeof(WeightAbbreviation))]
        public AbbreviationType Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnyWeightVolumeOtherOrArea {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AreaAbbrev", typeof(AreaAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("OtherAbbrev", typeof(OtherAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))]
        [System.Xml.Serialization.XmlElementAttribute("WeightAbbrev", typeof(WeightAbbreviation))]
        public AbbreviationType Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AreaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VolumeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WeightType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherType))]
    public abstract partial class UnitType {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string Abbreviation;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class AdjustmentStorage {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string StorageAndCropYearNameRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum AdjustmentType {
        
        /// <remarks/>
        Add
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ProvinceEnum201403? Province;
        
        /// <remarks/>
        public string RowID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CropAndCropYear {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVarietyType))]
        public object Item;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CropOptimumPlantDensity {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Min;
        
        /// <remarks/>
        public AnyArea Unit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum CropTypeEnum201403 {
        
        /// <remarks/>
        Annual,
        
        /// <remarks/>
        Perennial,
        
        /// <remarks/>
        Value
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
        public string EquipmentNameKey;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public string Type;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class EquipmentAndCropYear {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EquipmentNameRef")]
        public string EquipmentNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipCustom", typeof(OwnershipCustom))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? UnitCost;
        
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
    public partial class Fertilizer {
        
        /// <remarks/>
        public string FertilizerNameKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerNutrient", IsNullable=false)]
        public FertilizerNutrient[] FertilizerNutrients;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GISColour;
        
        /// <remarks/>
        public FertilizerIsLiquid IsLiquid;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsOrganic;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FertilizerAndCropYear {
        
        /// <remarks/>
        public string FertilizerNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? UnitCost;
        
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
    public partial class FertilizerNutrient {
        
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
    public partial class Fertilizing {
        
        /// <remarks/>
        public string ApplicationMethod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizingFertilizer", IsNullable=false)]
        public FertilizingFertilizer[] Fertilizers;
        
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
    public partial class FertilizingFertilizer {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public AnyWeightOrVolume AmountUnit;
        
        /// <remarks/>
        public decimal Area;
        
        /// <remarks/>
        public string FertilizerAndCropYearNameRef;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Harvest {
        
        /// <remarks/>
        public string CropMoisture;
        
        /// <remarks/>
        public decimal CropMoisturePercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CropMoisturePercentSpecified;
        
        /// <remarks/>
        public decimal Duration;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DurationSpecified;
        
        /// <remarks/>
        public Environment Environment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public string[] Equipment;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        public string Grade;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVarietyType))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Labour")]
        public string[] Labour;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LandAllocation")]
        public string[] LandAllocations;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Lot", IsNullable=false)]
        public Lot[] Lots;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("HarvestStorage", IsNullable=false)]
        public HarvestStorage[] Storage;
        
        /// <remarks/>
        public decimal TotalArea;
        
        /// <remarks/>
        public AnyArea TotalAreaUnit;
        
        /// <remarks/>
        public decimal TotalYield;
        
        /// <remarks/>
        public InventoryUnitType TotalYieldUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool update;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class HarvestStorage {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public System.DateTime DateStored;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string PackagingMaterial;
        
        /// <remarks/>
        public string StorageAndCropYearNameRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class InventoryAdjustment {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public InventoryUnitType AmountUnit;
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVarietyType))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Lot", IsNullable=false)]
        public Lot[] Lots;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AdjustmentStorage", IsNullable=false)]
        public AdjustmentStorage[] Storage;
        
        /// <remarks/>
        public AdjustmentType Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Amount;
        
        /// <remarks/>
        public AnyVolume AmountUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Area;
        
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
        public string LabourNameKey;
        
        /// <remarks/>
        public string LicenseNo;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string RowID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class LabourAndCropYear {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LabourNameRef")]
        public string LabourNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? UnitCost;
        
        /// <remarks/>
        public AnyWeightVolumeAreaOrTime UnitCostUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class LandAllocation {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public string Level1LandAndCropYearNameRef;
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
        public string Level1LandNameKey;
        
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
    public partial class Level1LandAndCropYear {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? CultivatedArea;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Level1LandNameRef")]
        public string Level1LandNameRef;
        
        /// <remarks/>
        public AnyArea TotalAreaUnit;
        
        /// <remarks/>
        public decimal? TotalArea;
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
        public string Level2LandNameKey;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string PolygonID;
        
        /// <remarks/>
        public string SlopeDescription;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SlopeLength;
        
        /// <remarks/>
        public AnyDistance SlopeLengthUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SlopePercent;
        
        /// <remarks/>
        public string SoilZoneSeries;
        
        /// <remarks/>
        public string SurfaceTexture;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Level2LandAndCropYear {
        
        /// <remarks/>
        public GISField GISBoundary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipCropShared", typeof(OwnershipCropShared))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LandAllocation", IsNullable=false)]
        public LandAllocation[] LandAllocations;
        
        /// <remarks/>
        public string Level2LandNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalArea;
        
        /// <remarks/>
        public AnyArea TotalAreaUnit;
    }

    /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Manure {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GISColour;
        
        /// <remarks/>
        public ManureIsLiquid IsLiquid;
        
        /// <remarks/>
        public string ManureNameKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureNutrient", IsNullable=false)]
        public ManureNutrient[] ManureNutrients;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PreHarvestInterval;
        
        /// <remarks/>
        public AnyTime PreHarvestIntervalUnit;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public string Supplier;
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ManureAndCropYear {
        
        /// <remarks/>
        public string ManureNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? UnitCost;
        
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
    public partial class ManureNutrient {
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureSpreadingManure", IsNullable=false)]
        public ManureSpreadingManure[] Manure;
        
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
    public partial class ManureSpreadingManure {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public AnyWeightOrVolume AmountUnit;
        
        /// <remarks/>
        public decimal Area;
        
        /// <remarks/>
        public string ManureAndCropYearNameRef;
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
        [System.Xml.Serialization.XmlElementAttribute("SampleUnitOther", typeof(AnyOther))]
        [System.Xml.Serialization.XmlElementAttribute("SampleUnit", typeof(SampleUnit))]
        public object Item;
        
        /// <remarks/>
        public string NutrientNameKey;
        
        /// <remarks/>
        public string SoilNutrientNameRef;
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
    public partial class ObservationOther {
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool update;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ObservationPest {
        
        /// <remarks/>
        public string CropGrowthStage;
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PestObserved", IsNullable=false)]
        public PestObserved[] Pests;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool update;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ObservationSoilTest {
        
        /// <remarks/>
        public string Compaction;
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
        
        /// <remarks/>
        public string Laboratory;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SoilNutrient", IsNullable=false)]
        public SoilNutrient[] Nutrients;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? OrganicMatter;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public string SampleDepth1;
        
        /// <remarks/>
        public string SampleDepth2;
        
        /// <remarks/>
        public string SampleDepth3;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SamplePH1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SamplePH2;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SamplePH3;
        
        /// <remarks/>
        public string SoilType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool update;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ObservationWeather {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Amount;
        
        /// <remarks/>
        public AnySpeedDistanceOrTemperature AmountUnit;
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool update;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Duration;
        
        /// <remarks/>
        public Environment Environment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public string[] Equipment;
        
        /// <remarks/>
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVarietyType))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Seeding", typeof(Seeding))]
        [System.Xml.Serialization.XmlElementAttribute("PestControl", typeof(PestControl))]
        [System.Xml.Serialization.XmlElementAttribute("Fertilizing", typeof(Fertilizing))]
        [System.Xml.Serialization.XmlElementAttribute("ManureSpreading", typeof(ManureSpreading))]
        [System.Xml.Serialization.XmlElementAttribute("Irrigating", typeof(Irrigating))]
        [System.Xml.Serialization.XmlElementAttribute("Tilling", typeof(Tilling))]
        [System.Xml.Serialization.XmlElementAttribute("OtherOperation", typeof(OtherOperation))]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Labour")]
        public string[] Labour;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LandAllocation")]
        public string[] LandAllocations;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> OtherCosts;
        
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
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool update;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OtherInput {
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string OtherInputNameKey;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OtherInputAndCropYear {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationAny", typeof(PurchaseAndApplicationAny))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationUnit", typeof(PurchaseAndApplicationUnit))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationVolume", typeof(PurchaseAndApplicationVolume))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationWeight", typeof(PurchaseAndApplicationWeight))]
        public PurchaseAndApplicationType Item;
        
        /// <remarks/>
        public string OtherInputNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? UnitCost;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherOperationInput", IsNullable=false)]
        public OtherOperationInput[] OtherInputs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OtherOperationInput {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public AnyWeightVolumeOrOther AmountUnit;
        
        /// <remarks/>
        public decimal Area;
        
        /// <remarks/>
        public string OtherInputAndCropYearNameRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OwnershipCropShared : OwnershipType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SupplierShare;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OwnershipCustom : OwnershipType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OwnershipLeased : OwnershipType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class OwnershipRented : OwnershipType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PerYearSetup {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CropAndCropYear", IsNullable=false)]
        public CropAndCropYear[] CropsAndCropYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EquipmentAndCropYear", IsNullable=false)]
        public EquipmentAndCropYear[] EquipmentAndCropYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerAndCropYear", IsNullable=false)]
        public FertilizerAndCropYear[] FertilizersAndCropYear;
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureAndCropYear", IsNullable=false)]
        public ManureAndCropYear[] ManureAndCropYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInputAndCropYear", IsNullable=false)]
        public OtherInputAndCropYear[] OtherInputsAndCropYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PesticideAndCropYear", IsNullable=false)]
        public PesticideAndCropYear[] PesticidesAndCropYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SeedAndCropYear", IsNullable=false)]
        public SeedAndCropYear[] SeedsAndCropYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageAndCropYear", IsNullable=false)]
        public StorageAndCropYear[] StorageAndCropYear;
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
        public string PestNameRef;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public string Type;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> LabelInstructionsFollowed;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> NozzlePressure;
        
        /// <remarks/>
        public AnyPressure NozzlePressureUnit;
        
        /// <remarks/>
        public string NozzleType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PestControlPesticide", IsNullable=false)]
        public PestControlPesticide[] Pesticides;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> WaterVolume;
        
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
    public partial class PestControlPest {
        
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
    public partial class PestControlPesticide {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public AnyWeightVolumeOrOther AmountUnit;
        
        /// <remarks/>
        public decimal Area;
        
        /// <remarks/>
        public string LotNumber;
        
        /// <remarks/>
        public string PesticideAndCropYearNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PestControlPest", IsNullable=false)]
        public PestControlPest[] Pests;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PestObserved {
        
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? DefaultApplicationRate;
        
        /// <remarks/>
        public AnyArea DefaultApplicationRateAreaUnit;
        
        /// <remarks/>
        public string Group;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IsOrganic;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string PCPNo;
        
        /// <remarks/>
        public string PesticideNameKey;
        
        /// <remarks/>
        public AnyTime PreHarvestIntervalUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? ReEntryInterval;
        
        /// <remarks/>
        public AnyTime ReEntryIntervalUnit;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public PesticideTypeEnum Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        
        /// <remarks/>
        public int? GISColour;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? PreHarvestInterval;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PesticideAndCropYear {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationAny", typeof(PurchaseAndApplicationAny))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationUnit", typeof(PurchaseAndApplicationUnit))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationVolume", typeof(PurchaseAndApplicationVolume))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationWeight", typeof(PurchaseAndApplicationWeight))]
        public PurchaseAndApplicationType Item;
        
        /// <remarks/>
        public string PesticideNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? UnitCost;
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PlantDensity {
        
        /// <remarks/>
        public decimal SampleLenth;
        
        /// <remarks/>
        public AnyDistance SampleLenthUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PlantDensitySample", IsNullable=false)]
        public PlantDensitySample[] Samples;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PlantDensitySample {
        
        /// <remarks/>
        public System.DateTime DateSampled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample10;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample2;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample3;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample4;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample5;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample6;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample7;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample8;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample9;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum ProvinceEnum201403 {
        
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
        Value,
        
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
    public partial class PurchaseAndApplicationAny : PurchaseAndApplicationType {
        
        /// <remarks/>
        public AnyWeightVolumeOrOther ApplicationUnit;
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public AnyWeightVolumeOrOther PurchaseUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PurchaseAndApplicationType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PurchaseAndApplicationUnit : PurchaseAndApplicationType {
        
        /// <remarks/>
        public AnyWeightVolumeOrOther Unit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PurchaseAndApplicationVolume : PurchaseAndApplicationType {
        
        /// <remarks/>
        public AnyVolume ApplicationUnit;
        
        /// <remarks/>
        public AnyVolume PurchaseUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PurchaseAndApplicationWeight : PurchaseAndApplicationType {
        
        /// <remarks/>
        public AnyWeight ApplicationUnit;
        
        /// <remarks/>
        public AnyWeight PurchaseUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Sale {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? AdjustmentPrice;
        
        /// <remarks/>
        public InventoryUnitType AmountUnit;
        
        /// <remarks/>
        public System.DateTime DateCreated;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeductionAmount")]
        public decimal?[] DeductionAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? DockageAmount;
        
        /// <remarks/>
        public string Document;
        
        /// <remarks/>
        public string Grade;
        
        /// <remarks/>
        public decimal GrossAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? InitialPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVarietyType))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Lot", IsNullable=false)]
        public Lot[] Lots;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? MoisturePercent;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? OtherReductionsAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? ProteinPercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RebateAmount")]
        public decimal?[] RebateAmount;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? ShrinkageAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? SpecificGravity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SaleStorage", IsNullable=false)]
        public SaleStorage[] Storage;
        
        /// <remarks/>
        public string Supplier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool update;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SaleStorage {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string StorageAndCropYearNameRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SampleUnit {
        
        /// <remarks/>
        public AnyWeight SampleUnit1;
        
        /// <remarks/>
        public AnyArea SampleUnit2;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SeedAndCropYear {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Germination;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeedNameRef", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SeedNameAndVarietyRef", typeof(SeedNameAndVarietyType))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationAny", typeof(PurchaseAndApplicationAny))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationUnit", typeof(PurchaseAndApplicationUnit))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationVolume", typeof(PurchaseAndApplicationVolume))]
        [System.Xml.Serialization.XmlElementAttribute("PurchaseAndApplicationWeight", typeof(PurchaseAndApplicationWeight))]
        public PurchaseAndApplicationType Item1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? UnitCost;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SeedTreatment {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> LabelInstructionsFollowed;
        
        /// <remarks/>
        public string PesticideAndCropYearNameRef;
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Seeding {
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public PlantDensity PlantDensity;
        
        /// <remarks/>
        public string SeedBed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SeedDepth;
        
        /// <remarks/>
        public AnyDistance SeedDepthUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SeedSpacing;
        
        /// <remarks/>
        public AnyDistance SeedSpacingUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SeedingSeed", IsNullable=false)]
        public SeedingSeed[] Seeds;
        
        /// <remarks/>
        public SeedingTransplanted Transplanted;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SeedingSeed {
        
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
        [System.Xml.Serialization.XmlArrayItemAttribute("SeedTreatment", IsNullable=false)]
        public SeedTreatment[] SeedTreatments;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SeedingTransplanted {
        
        /// <remarks/>
        public string TransplantedFromRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SoilNutrient {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SampleUnit", typeof(SampleUnit))]
        [System.Xml.Serialization.XmlElementAttribute("SampleUnitOther", typeof(AnyOther))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample2;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? Sample3;
        
        /// <remarks/>
        public string SoilNutrientNameRef;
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
        public GISOverlay GISOverlayData;
        
        /// <remarks/>
        public string Identifier;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string StorageNameKey;
        
        /// <remarks/>
        public string StorageAndCropYearNameRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class StorageAndCropYear {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Capacity;
        
        /// <remarks/>
        public InventoryUnitType CapacityUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipLeased", typeof(OwnershipLeased))]
        [System.Xml.Serialization.XmlElementAttribute("OwnershipRented", typeof(OwnershipRented))]
        public OwnershipType Item;
        
        /// <remarks/>
        public string StorageNameRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StorageCropUsage", IsNullable=false)]
        public StorageCropUsage[] Usage;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class StorageTransfer {
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public InventoryUnitType AmountUnit;
        
        /// <remarks/>
        public System.DateTime Date;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameRef", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyRef", typeof(CropNameAndVarietyType))]
        public object Item;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        public StorageTransferTransferFrom TransferFrom;
        
        /// <remarks/>
        public StorageTransferTransferTo TransferTo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool insert;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insertSpecified;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Area;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TillDepth;
        
        /// <remarks/>
        public AnyDistance TillDepthUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TillSpeed;
        
        /// <remarks/>
        public AnySpeed TillSpeedUnit;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class UnitConversion {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public string UnitFrom;
        
        /// <remarks/>
        public string UnitTo;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class StorageTransferTransferFrom {
        
        /// <remarks/>
        public string StorageAndCropYearNameRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class StorageTransferTransferTo {
        
        /// <remarks/>
        public string StorageAndCropYearNameRef;
    }
}
