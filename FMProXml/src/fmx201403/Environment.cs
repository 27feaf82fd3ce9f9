using System; 
using System.Xml.Serialization; 

namespace FMProXml.fmx201403 { 
		///<summary>
		/// Environment
		/// </summary>
		[System.SerializableAttribute()] 
		[System.Diagnostics.DebuggerStepThroughAttribute()] 
		[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")] 
		[System.ComponentModel.DesignerCategoryAttribute("code")] 
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)] 
		[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)] 
		public class Environment  {

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] 
		public System.Nullable<decimal> AirTemperature;

		public AnyTemperature AirTemperatureUnit;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] 
		public System.Nullable<decimal> RelativeHumidity;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] 
		public System.Nullable<decimal> WindSpeed;

		public AnySpeed WindSpeedUnit;

		public string WindDirection;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] 
		public System.Nullable<decimal> SoilTemperature;

		public AnyTemperature SoilTemperatureUnit;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] 
		public System.Nullable<decimal> SoilMoisture;

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] 
		public System.Nullable<decimal> SoilMoistureDepth;

		public AnyDistance SoilMoistureDepthUnit;

		public string SoilConditions;

		public string Notes;
	}
	
}
