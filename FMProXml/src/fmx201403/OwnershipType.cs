using System; 
using System.Xml.Serialization; 

namespace FMProXml.fmx201403 { 
		///<summary>
		/// OwnershipType
		/// </summary>
  		  [System.Serializable()] 
		[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")] 
		[System.Diagnostics.DebuggerStepThroughAttribute()] 
		[System.ComponentModel.DesignerCategoryAttribute("code")] 
		public abstract class OwnershipType  {

		public string Supplier;
	}
	
}
