using System; 
using System.Xml.Serialization; 

namespace FMProXml.fmx201403 { 
		///<summary>
		/// TimeAbbreviation
		/// </summary>
		[System.Xml.Serialization.XmlRootAttribute("TimeAbbrev", Namespace="", IsNullable=false)] 
		[System.SerializableAttribute()] 
		[System.Diagnostics.DebuggerStepThroughAttribute()] 
		[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")] 
		[System.ComponentModel.DesignerCategoryAttribute("code")] 
		public class TimeAbbreviation : AbbreviationType {
	}
	
}
