namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public abstract class FertilizerBase {
        
        public string RowID;
        
        public string FertilizerNameKey;
        
        public IsLiquid IsLiquid;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IsOrganic;
        
        public string Notes;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? GISColour;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FertilizerNutrient", IsNullable=false)]
        public FertilizerNutrient[] FertilizerNutrients;

        /// <summary>
        /// Constructor
        /// </summary>
        public FertilizerBase()
        {
            this.FertilizerNutrients = new FertilizerNutrient[0];
        }
    }
}
