using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using FMProXml;
using FMProXml.fmx201701;
using Xunit;

namespace FMPro.Tests.Services
{
	public class UnitsManagerTests
	{
		// The first farm file of the cloud stand-in's seed: its units include the custom unit tote (500 kg).
		static UnitsManager Units()
		{
			XElement farm = XElement.Load(Path.Combine(AppContext.BaseDirectory, "seed", "cloud.xml")).Descendants("FieldManagerPRO").First();
			return new UnitsManager(FieldManagerPRO.Deserialize(farm.ToString()));
		}

		[Fact]
		public void ConvertsAFarmsCustomUnit()
		{
			Assert.Equal(1500m, Units().Convert(3, "tote", "kg"));
		}

		[Fact]
		public void AreaCostConvertsTheAreaToTheCostUnit()
		{
			Assert.Equal(20.2343m, Units().GetOperationCost(10, "ha", 5, "ac", 2, "h"));
		}
	}
}
