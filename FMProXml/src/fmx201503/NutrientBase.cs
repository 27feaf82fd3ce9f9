namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public abstract class NutrientBase {
        
        public string NutrientNameKey;
        
        public NutrientGroupEnum Group;
        
        [System.Xml.Serialization.XmlElementAttribute("SampleUnitOther", typeof(SampleUnitOther))]
        [System.Xml.Serialization.XmlElementAttribute("SampleUnit", typeof(SampleUnit))]
        public SampleUnitBase Item;

        /// <summary>
        /// Constructor
        /// </summary>
        public NutrientBase()
        {
            this.Item = new SampleUnitOther() { Unit = new AnyOther() { Item = new OtherAbbreviation() { Value = "ppm" } } };
        }
    }
}
