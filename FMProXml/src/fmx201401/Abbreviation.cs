using System;
using System.Xml;
using System.Xml.Serialization;

namespace FMProXml.fmx201401
{
	[XmlInclude(typeof(AreaAbbreviation))]
	[XmlInclude(typeof(OtherAbbreviation))]
	[XmlInclude(typeof(TemperatureAbbreviation))]
	[XmlInclude(typeof(DistanceAbbreviation))]
	[XmlInclude(typeof(SpeedAbbreviation))]
	[XmlInclude(typeof(PressureAbbreviation))]
	[XmlInclude(typeof(TimeAbbreviation))]
	[XmlInclude(typeof(WeightAbbreviation))]
	[XmlInclude(typeof(VolumeAbbreviation))]

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public abstract class AbbreviationType
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;

		public static implicit operator string(AbbreviationType obj)
		{
			return obj.Value;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("WeightAbbrev", Namespace = "", IsNullable = false)]
	public class WeightAbbreviation : AbbreviationType
	{
		public static implicit operator WeightAbbreviation(string strAbbreviation)
		{
			return new WeightAbbreviation() { Value = strAbbreviation };
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("VolumeAbbrev", Namespace = "", IsNullable = false)]
	public class VolumeAbbreviation : AbbreviationType
	{
		public static implicit operator VolumeAbbreviation(string strAbbreviation)
		{
			return new VolumeAbbreviation() { Value = strAbbreviation };
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("AreaAbbrev", Namespace = "", IsNullable = false)]
	public class AreaAbbreviation : AbbreviationType
	{
		public static implicit operator AreaAbbreviation(string strAbbreviation)
		{
			return new AreaAbbreviation() { Value = strAbbreviation };
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("DistanceAbbrev", Namespace = "", IsNullable = false)]
	public class DistanceAbbreviation : AbbreviationType
	{
		public static implicit operator DistanceAbbreviation(string strAbbreviation)
		{
			return new DistanceAbbreviation() { Value = strAbbreviation };
		}
	}
}
