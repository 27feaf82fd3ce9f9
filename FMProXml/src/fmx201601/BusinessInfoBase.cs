using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FMProXml.fmx201601
{
    [Serializable()]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public abstract class BusinessInfoBase
    {
        public string BusinessName;
        public string Contact;
        public string Address1;
        public string Address2;
        public string City;
        public string PostalCode;
        [XmlElement(IsNullable = true)]
        public ProvinceEnum201601? Province;
        public string Phone;
        public string Cell;
        public string Fax;
        public string Email;
        public string Notes;
    }
}
