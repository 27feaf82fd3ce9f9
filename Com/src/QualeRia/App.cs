using System;
using System.Xml.Serialization;
using FMProMobileLibrairie;

namespace QualeRia
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class agriconnexion
	{
		
		private agriconnexionPR[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public agriconnexionPR[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class agriconnexionPR
	{
		
		private string nField;
		
		private string receptionField;
		
		private string fin_traitementField;
		
		private string expeditionField;
		
		private string notesField;
		
		private string typeField;
		
		private string anneeField;
		
		private string fermeField;
		
		private string noField;

		private string laField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string n
        {
            get
            {
                return this.nField;
            }
            set
            {
                this.nField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reception
        {
            get
            {
                return this.receptionField;
            }
            set
            {
                this.receptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fin_traitement
        {
            get
            {
                return this.fin_traitementField;
            }
            set
            {
                this.fin_traitementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string expedition
        {
            get
            {
                return this.expeditionField;
            }
            set
            {
                this.expeditionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string notes
        {
            get
            {
                return this.notesField;
            }
            set
            {
                this.notesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string annee
        {
            get
            {
                return this.anneeField;
            }
            set
            {
                this.anneeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ferme
        {
            get
            {
                return this.fermeField;
            }
            set
            {
                this.fermeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string no
        {
            get
            {
                return this.noField;
            }
            set
            {
                this.noField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string la {
            get {
                return this.laField;
            }
            set {
                this.laField = value;
            }
        }
	}
}
