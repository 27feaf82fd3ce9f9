namespace FMProXml.fmx201402 {
    using System.Xml.Serialization;
    using FMProXml.fmx201401;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Crop {
        
        /// <remarks/>
        public string RowID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CropNameKey", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyKey", typeof(CropNameAndVarietyType))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CropTypeEnum201402? CropType;
        
        /// <remarks/>
        public InventoryUnitType InventoryUnit;
        
        /// <remarks/>
        public CropHarvestWeight HarvestWeight;
        
        /// <remarks/>
        public CropOptimumPlantDensity OptimumPlantDensity;
        
        /// <remarks/>
        public string Notes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? GISColour;

        public static object ConvertCropName(object objOld){
            if (objOld == null) {
                return null;
            }
            // string
            if (objOld is fmx201401.CropNameAndVarietyType) {
                return ((fmx201401.CropNameAndVarietyType)objOld).Convert();
            }
            return objOld;
        }
    }
}
