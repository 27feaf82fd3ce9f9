using System; 
using System.Xml.Serialization; 

namespace FMProXml.fmx201403 { 
		///<summary>
		/// AnyWeightVolumeAreaOrTime
		/// </summary>
		[System.SerializableAttribute()] 
		[System.Diagnostics.DebuggerStepThroughAttribute()] 
		[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")] 
		[System.ComponentModel.DesignerCategoryAttribute("code")] 
		public class AnyWeightVolumeAreaOrTime  {

		[System.Xml.Serialization.XmlElementAttribute("AreaAbbrev", typeof(AreaAbbreviation))] 
		[System.Xml.Serialization.XmlElementAttribute("WeightAbbrev", typeof(WeightAbbreviation))] 
		[System.Xml.Serialization.XmlElementAttribute("TimeAbbrev", typeof(TimeAbbreviation))] 
		[System.Xml.Serialization.XmlElementAttribute("VolumeAbbrev", typeof(VolumeAbbreviation))] 
		public AbbreviationType Item;
	}
	
}
