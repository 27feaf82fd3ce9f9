namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    
    public abstract class InputsBase {
        [System.Xml.Serialization.XmlArrayItemAttribute("Seed", IsNullable=false)]
        public Seed[] Seeds;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fertilizer", IsNullable=false)]
        public Fertilizer[] Fertilizers;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Manure", IsNullable=false)]
        public Manure[] Manure;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pesticide", IsNullable=false)]
        public Pesticide[] Pesticides;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherInput", IsNullable=false)]
        public OtherInput[] OtherInputs;

        /// <summary>
        /// Constructor
        /// </summary>
        public InputsBase()
        {
            this.Seeds = new Seed[0];
            this.Fertilizers = new Fertilizer[0];
            this.Manure = new Manure[0];
            this.Pesticides = new Pesticide[0];
            this.OtherInputs = new OtherInput[0];
        }
    }
}
