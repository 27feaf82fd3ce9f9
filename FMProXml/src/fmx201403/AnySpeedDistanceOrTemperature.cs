using System; 
using System.Xml.Serialization; 

namespace FMProXml.fmx201403 { 
		///<summary>
		/// AnySpeedDistanceOrTemperature
		/// </summary>
		[System.SerializableAttribute()] 
		[System.Diagnostics.DebuggerStepThroughAttribute()] 
		[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")] 
		[System.ComponentModel.DesignerCategoryAttribute("code")] 
		public class AnySpeedDistanceOrTemperature  {

		[System.Xml.Serialization.XmlElementAttribute("SpeedAbbrev", typeof(SpeedAbbreviation))] 
		[System.Xml.Serialization.XmlElementAttribute("TemperatureAbbrev", typeof(TemperatureAbbreviation))] 
		[System.Xml.Serialization.XmlElementAttribute("DistanceAbbrev", typeof(DistanceAbbreviation))] 
		public AbbreviationType Item;
	}
	
}
