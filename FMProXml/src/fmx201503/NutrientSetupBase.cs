namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public abstract class NutrientSetupBase {
        [System.Xml.Serialization.XmlArrayItemAttribute("Nutrient", IsNullable=false)]
        public Nutrient[] Nutrients;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerNutrientNameKey", IsNullable=false)]
        public string[] FertilizerNutrients;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureNutrientNameKey", IsNullable=false)]
        public string[] ManureNutrients;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SoilNutrientNameKey", IsNullable=false)]
        public string[] SoilNutrients;

        public NutrientSetupBase()
        {
            this.Nutrients = new Nutrient[0];
            this.FertilizerNutrients = new string[0];
            this.ManureNutrients = new string[0];
            this.SoilNutrients = new string[0];
        }
    }
}
