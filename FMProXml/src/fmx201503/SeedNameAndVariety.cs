namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SeedNameAndVarietyKey", Namespace="", IsNullable=false)]
    public class SeedNameAndVariety : ItemNameAndVariety {
        /// <summary>
        /// Compares two objects
        /// </summary>
        public bool Equals(SeedNameAndVariety objOther)
        {
            if (objOther == null)
            {
                return false;
            }

            return this.name == objOther.name && this.variety == objOther.variety;
        }
    }
}
