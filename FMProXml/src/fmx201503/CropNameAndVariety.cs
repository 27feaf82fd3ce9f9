namespace FMProXml.fmx201503
{
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CropNameAndVarietyKey", Namespace="", IsNullable=false)]
    public class CropNameAndVariety : ItemNameAndVariety {
        public override string ToString()
        {
            return string.Format("{0} ({1})", this.name, this.variety);
        }

    }
}
