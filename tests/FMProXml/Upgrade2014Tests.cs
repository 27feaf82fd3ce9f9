/*
 * Opens the three 2014 sample files and checks their upgrade to database version 201701. The
 * 2014-03 test also edits the XML text to add a named LandAllocation and checks how the
 * operation's area is then split. The 2014-02 test covers preferences and input intervals. The
 * 2014-01 test covers a seed variety, leased equipment, and a file whose whole Inputs element has
 * been removed.
 */
using System;
using System.IO;
using System.Linq;
using FMProXml.fmx201701;
using Xunit;

namespace FMPro.Tests.FMProXml
{
	public class Upgrade2014Tests
	{
		static FieldManagerPRO Open(string name)
		{
			return FieldManagerPRO.Deserialize(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "FMProXml", name)));
		}

		[Fact]
		public void A2014_03FarmFileOpensUpgradedTo2017_01()
		{
			var farm = Open("farm-2014-03.fmx");

			Assert.Equal(201701, farm.Version.Database);
			Assert.Equal(new DateTime(2014, 11, 2, 9, 30, 0), farm.timestamp);
			Assert.Equal(30m, farm.Setup.Inputs.Manure.Single().PreHarvestInterval);

			var year = farm.CropYears.Single(cy => cy.Year == 2014);
			var allocations = year.Fields.Single().Operations.Single().LandAllocations;
			// Without a named allocation, the operation is split over NE and NW as 15 and 5, which
			// is 20 in all.
			Assert.Equal(new[] { "NE", "NW" }, allocations.Select(a => a.Level1LandAndCropYearNameRef));
			Assert.Equal(new[] { 15m, 5m }, allocations.Select(a => a.Amount));
			// The LandAllocation naming NE is inserted just before the operation's Status element,
			// so the text still parses.
			var named = FieldManagerPRO.Deserialize(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "FMProXml", "farm-2014-03.fmx"))
				.Replace("<Status>Completed</Status>", "<LandAllocation>NE</LandAllocation><Status>Completed</Status>"));
			var onlyNE = named.CropYears.Single().Fields.Single().Operations.Single().LandAllocations.Single();
			Assert.Equal("NE", onlyNE.Level1LandAndCropYearNameRef);
			// With NE named, the whole 20 goes to NE and NW gets no entry.
			Assert.Equal(20m, onlyNE.Amount);
			var transfer = year.Transfers.Single();
			Assert.Equal("Bin A", transfer.TransferFromRef);
			Assert.Equal("Bin B", transfer.TransferToRef);
			// The transfer keeps both bin references and its bu unit.
			Assert.Equal("bu", transfer.AmountUnit.Item.Value);
		}

		[Fact]
		public void A2014_02FarmFileOpensUpgradedTo2017_01()
		{
			var farm = Open("farm-2014-02.fmx");

			Assert.Equal(201701, farm.Version.Database);
			Assert.Equal("Quarter", farm.Preferences.Level1LandDescription);
			Assert.Equal(OperationStatusEnum.Planned, farm.Preferences.OperationStatus);
			Assert.Equal("ac", farm.Preferences.LandAreaUnit.Item.Value);
			Assert.Equal(30m, farm.Setup.Inputs.Manure.Single().PreHarvestInterval);
			var pesticide = farm.Setup.Inputs.Pesticides.Single();
			Assert.Equal(12m, pesticide.ReEntryInterval);
			Assert.Equal(60m, pesticide.PreHarvestInterval);
		}

		[Fact]
		public void A2014_01FarmFileOpensUpgradedTo2017_01()
		{
			var farm = Open("farm-2014-01.fmx");

			Assert.Equal(201701, farm.Version.Database);
			var seed = Assert.IsType<SeedNameAndVariety>(farm.Setup.Inputs.Seeds.Single().Item);
			Assert.Equal("Wheat", seed.name);
			Assert.Equal("AC Barrie", seed.variety);
			Assert.Equal(12m, farm.Setup.Inputs.Pesticides.Single().ReEntryInterval);
			var equipment = farm.CropYears.Single(cy => cy.Year == 2014).PerYearSetup.EquipmentAndCropYear.Single();
			Assert.Equal("Seeder", equipment.EquipmentNameRef);
			// Equipment ownership becomes OwnershipLeased, with its supplier kept in Supplier.
			Assert.Equal("Dealer", Assert.IsType<OwnershipLeased>(equipment.Item).Supplier);

			// Singleline lets .* span line breaks, and the greedy match takes everything from the
			// first <Inputs> to the last </Inputs>.
			string withoutInputs = System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "FMProXml", "farm-2014-01.fmx")), "<Inputs>.*</Inputs>", "", System.Text.RegularExpressions.RegexOptions.Singleline);
			// With no Inputs element at all, Seeds comes out as an empty collection rather than
			// null, since Assert.Empty fails on null.
			Assert.Empty(FieldManagerPRO.Deserialize(withoutInputs).Setup.Inputs.Seeds);
		}
	}
}
