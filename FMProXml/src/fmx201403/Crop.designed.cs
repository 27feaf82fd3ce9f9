using System;
using System.Xml.Serialization;

namespace FMProXml.fmx201403 {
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
        [System.Xml.Serialization.XmlElementAttribute("CropNameAndVarietyKey", typeof(CropNameAndVarietyType))]
        [System.Xml.Serialization.XmlElementAttribute("CropNameKey", typeof(string))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CropTypeEnum201403? CropType;
        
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

        public static object ConvertCropName(object objOld)
        {
          if (objOld == null)
            return null;
          else if (objOld is fmx201402.CropNameAndVarietyType)
            return ((fmx201402.CropNameAndVarietyType)objOld).Convert();
          else
            return objOld;
        }
    }
}
