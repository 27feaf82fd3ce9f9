namespace FMProXml.fmx201502 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class BusinessInfoBase {
        
        /// <remarks/>
        public string BusinessName;
        
        /// <remarks/>
        public string Contact;
        
        /// <remarks/>
        public string Address1;
        
        /// <remarks/>
        public string Address2;
        
        /// <remarks/>
        public string City;
        
        /// <remarks/>
        public string PostalCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ProvinceEnum201502? Province;
        
        /// <remarks/>
        public string Phone;
        
        /// <remarks/>
        public string Cell;
        
        /// <remarks/>
        public string Fax;
        
        /// <remarks/>
        public string Email;
        
        /// <remarks/>
        public string Notes;
    }
}
