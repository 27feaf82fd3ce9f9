using System;
using System.ServiceModel;
using System.Xml.Serialization;

// 
// Ce code source a été automatiquement généré par xsd, Version=4.0.30319.17929.
// 


namespace FMProXml.fmx201303 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomVolumeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomAreaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomWeightType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomPressureType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomSpeedType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomOtherType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomDistanceType))]
    public abstract class UnitType {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string Abbreviation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool local;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localSpecified;

        public UnitType() {
            this.local = false;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CustomWeight", Namespace="", IsNullable=false)]
    public class CustomWeightType : UnitType {
        
        /// <remarks/>
        public decimal ConversionFactor;
        
        /// <remarks/>
        public WeightEnum ConversionFactorUnit;
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnySpeedDistanceOrTemperature {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomSpeedUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CustomDistanceUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DistanceUnit", typeof(DistanceEnum))]
        [System.Xml.Serialization.XmlElementAttribute("SpeedUnit", typeof(SpeedEnum))]
        [System.Xml.Serialization.XmlElementAttribute("TemperatureUnit", typeof(TemperatureEnum))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType10 ItemElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnyOther {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomOtherUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("OtherUnit", typeof(OtherEnum))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnyTemperature {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TemperatureUnit")]
        public TemperatureEnum Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnySpeed {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomSpeedUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SpeedUnit", typeof(SpeedEnum))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnyAreaOrTime {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AreaUnit", typeof(AreaEnum))]
        [System.Xml.Serialization.XmlElementAttribute("CustomAreaUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CustomTimeUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimeUnit", typeof(TimeEnum))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType9 ItemElementName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnyVolumeOrDistance {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomDistanceUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CustomVolumeUnit", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DistanceUnit", typeof(DistanceEnum))]
        [System.Xml.Serialization.XmlElementAttribute("VolumeUnit", typeof(VolumeEnum))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType8 ItemElementName;
    }
}
