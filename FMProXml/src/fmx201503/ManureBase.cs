namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public abstract class ManureBase {
        
        public string RowID;
        
        public string ManureNameKey;
        
        public string Type;
        
        public string Supplier;
        
        public IsLiquid IsLiquid;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public decimal? PreHarvestInterval;
        
        public AnyTime PreHarvestIntervalUnit;
        
        public string Notes;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? GISColour;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ManureNutrient", IsNullable=false)]
        public ManureNutrient[] ManureNutrients;

        public ManureBase()
        {
            this.ManureNutrients = new ManureNutrient[0];
        }
    }
}
