namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public abstract class SetupBase {
        [System.Xml.Serialization.XmlArrayItemAttribute("DistanceUnit", typeof(DistanceType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TemperatureUnit", typeof(TemperatureType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SpeedUnit", typeof(SpeedType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TemperatureCustom", typeof(TemperatureCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PressureUnit", typeof(PressureType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeCustom", typeof(TimeCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SpeedCustom", typeof(SpeedCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("VolumeCustom", typeof(VolumeCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeUnit", typeof(TimeType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WeightCustom", typeof(WeightCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("DistanceCustom", typeof(DistanceCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AreaUnit", typeof(AreaType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AreaCustom", typeof(AreaCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WeightUnit", typeof(WeightType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PressureCustom", typeof(PressureCustom), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("VolumeUnit", typeof(VolumeType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherUnit", typeof(OtherType), IsNullable=false)]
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
}
