namespace FMProXml.fmx201403 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Setup {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("WeightUnit", typeof(WeightType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PressureUnit", typeof(PressureType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AreaCustom", typeof(AreaCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherUnit", typeof(OtherType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeCustom", typeof(TimeCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AreaUnit", typeof(AreaType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DistanceUnit", typeof(DistanceType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SpeedCustom", typeof(SpeedCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DistanceCustom", typeof(DistanceCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeUnit", typeof(TimeType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PressureCustom", typeof(PressureCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SpeedUnit", typeof(SpeedType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TemperatureUnit", typeof(TemperatureType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WeightCustom", typeof(WeightCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("VolumeCustom", typeof(VolumeCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TemperatureCustom", typeof(TemperatureCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("VolumeUnit", typeof(VolumeType), IsNullable=false)]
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
    }
}
