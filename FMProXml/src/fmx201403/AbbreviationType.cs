using System; 
using System.Xml.Serialization; 

namespace FMProXml.fmx201403 { 
		///<summary>
		/// AbbreviationType
		/// </summary>
  		  [System.Xml.Serialization.XmlIncludeAttribute(typeof(WeightAbbreviation))] 
  		  [System.Xml.Serialization.XmlIncludeAttribute(typeof(AreaAbbreviation))] 
  		  [System.Xml.Serialization.XmlIncludeAttribute(typeof(PressureAbbreviation))] 
  		  [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceAbbreviation))] 
  		  [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpeedAbbreviation))] 
  		  [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemperatureAbbreviation))] 
  		  [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeAbbreviation))] 
  		  [System.Xml.Serialization.XmlIncludeAttribute(typeof(VolumeAbbreviation))] 
  		  [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherAbbreviation))] 
		[System.SerializableAttribute()] 
		[System.Diagnostics.DebuggerStepThroughAttribute()] 
		[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")] 
		[System.ComponentModel.DesignerCategoryAttribute("code")] 
		public abstract class AbbreviationType  {

		[System.Xml.Serialization.XmlTextAttribute()] 
		public string Value;
	}
	
}
