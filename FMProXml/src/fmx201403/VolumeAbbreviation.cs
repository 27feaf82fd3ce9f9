using System; 
using System.Xml.Serialization; 

namespace FMProXml.fmx201403 { 
		///<summary>
		/// VolumeAbbreviation
		/// </summary>
		[System.Xml.Serialization.XmlRootAttribute("VolumeAbbrev", Namespace="", IsNullable=false)] 
		[System.SerializableAttribute()] 
		[System.Diagnostics.DebuggerStepThroughAttribute()] 
		[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")] 
		[System.ComponentModel.DesignerCategoryAttribute("code")] 
		public class VolumeAbbreviation : AbbreviationType {
	}
	
}
