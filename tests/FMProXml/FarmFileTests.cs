/*
 * Checks FieldManagerPRO reading and writing against sample farm files found under data/FMProXml
 * beside the test binaries. Farm parses the 2017-01 sample afresh on every call, so a test can
 * build separate server and local copies and change them independently. The tests cover a
 * serialize and deserialize round trip, and MergeWith carrying a locally inserted operation and
 * seed into a server copy. They also cover ClearFlags, seed renaming, pesticide removal across
 * crop years, refusal of a newer database version and the upgrade of a 2016-02 file.
 */
using System;
using System.IO;
using System.Linq;
using FMProXml;
using FMProXml.fmx201701;
using Xunit;

namespace FMPro.Tests.FMProXml
{
	public class FarmFileTests
	{
		static string Data(string name)
		{
			return File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "FMProXml", name));
		}

		static FieldManagerPRO Farm()
		{
			return FieldManagerPRO.Deserialize(Data("farm-2017-01.fmx"));
		}

		[Fact]
		public void FarmFileReadAndWrittenBackKeepsItsContent()
		{
			// The parsed file is serialized and parsed again, so every value checked below must
			// survive both directions.
			var again = FieldManagerPRO.Deserialize(Farm().Serialize());

			Assert.Equal(201701, again.Version.Database);
			Assert.Equal("Ferme du Ruisseau", again.BusinessInfo.BusinessName);
			Assert.Equal(ProvinceEnum201701.QC, again.BusinessInfo.Province);
			Assert.Equal(new[] { "ac", "lb", "in" }, again.Setup.Units.Select(u => u.Abbreviation));
			// The first unit keeps its concrete AreaType through the round trip, not just its
			// abbreviation.
			Assert.IsType<AreaType>(again.Setup.Units[0]);
			Assert.Equal("Corn seed", again.Setup.Inputs.Seeds.Single().GetName());
			Assert.Equal(PesticideTypeEnum.Herbicide, again.Setup.Inputs.Pesticides.Single().Type);
			var year = again.CropYears.Single(cy => cy.Year == 2017);
			var op = year.Fields.Single().Operations.Single();
			Assert.Equal(OperationStatusEnum.Completed, op.Status);
			Assert.Equal("Corn", FieldManagerPRO.GetCropName(op.Item));
			var seed = op.Items.OfType<Seeding>().Single().Seeds.Single();
			Assert.Equal(5m, seed.Amount);
			Assert.Equal("lb", seed.AmountUnit.Item.Value);
			var harvest = year.Fields.Single().Harvests.Single();
			Assert.Equal(1500m, harvest.TotalYield);
			// The yield unit keeps its concrete WeightAbbreviation type as well.
			Assert.IsType<WeightAbbreviation>(harvest.TotalYieldUnit.Item);
			Assert.Equal("dry", harvest.CropMoisture);
			Assert.Equal(14.5m, harvest.CropMoisturePercent);
		}

		[Fact]
		public void MergeWithPutsALocalRecordIntoTheServerCopyAndClearFlagsResetsIt()
		{
			var server = Farm();
			var local = Farm();
			// insertSpecified accompanies insert on each new record, and ClearFlags later resets
			// both.
			var seed = new Seed { Item = new SeedName { name = "Soy seed" }, insert = true, insertSpecified = true };
			local.Setup.AddSeed(seed);
			var year = local.CropYears.Single(cy => cy.Year == 2017);
			// Crop year 2017 also gets a SeedAndCropYear for the new seed, next to the setup entry
			// added just above.
			year.PerYearSetup.SeedsAndCropYear = year.PerYearSetup.SeedsAndCropYear.Concat(new[] { new SeedAndCropYear { Item = new SeedName { name = "Soy seed" } } }).ToArray();
			var field = year.Fields.Single();
			var op = new Operation { RowID = "op-2", Item = new CropName { name = "Corn" }, TotalArea = 4, TotalAreaUnit = new AnyArea { Item = new AreaAbbreviation { Value = "ac" } }, insert = true, insertSpecified = true };
			// Seeding is built on the local copy. It gets one seed line of 2 lb over 4 ac and
			// becomes the new operation's activity.
			var seeding = new Seeding(true, local);
			seeding.AddSeedingSeed(new SeedingSeed { Item = new SeedName { name = "Soy seed" }, Area = 4, Amount = 2, AmountUnit = new AnyWeightVolumeOrOther { Item = new WeightAbbreviation { Value = "lb" } } });
			op.AddActivity(seeding);
			field.Operations = field.Operations.Concat(new[] { op }).ToArray();

			// MergeWith writes the local crop year 2017 into the server object passed in, and the
			// assertions then read only the server.
			local.MergeWith(server, 2017);

			var merged = server.CropYears.Single(cy => cy.Year == 2017).Fields.Single().Operations.Single(o => o.RowID == "op-2");
			Assert.True(merged.insert);
			// The server gains the new seed in its setup, and Uses finds a reference to it.
			Assert.True(server.Setup.SeedNameExists(false, "Soy seed", null));
			Assert.True(server.Uses(server.Setup.FindSeedByNameRef("Soy seed")));

			// ClearFlags resets insert and insertSpecified on the merged operation and clears
			// insert on every setup seed.
			server.ClearFlags();
			Assert.False(merged.insert);
			Assert.False(merged.insertSpecified);
			Assert.DoesNotContain(server.Setup.Inputs.Seeds, s => s.insert);
		}

		[Fact]
		public void MergeWithKeepsAServerOperationThatHasNoActivity()
		{
			string xml = Data("farm-2017-01.fmx");
			// The first Seeding element is cut out of the XML text, from its opening tag to just
			// past its closing tag, which gives a server operation with no activity.
			int start = xml.IndexOf("<Seeding "), stop = xml.IndexOf("</Seeding>") + "</Seeding>".Length;
			var server = FieldManagerPRO.Deserialize(xml.Remove(start, stop - start));

			Farm().MergeWith(server, 2017);

			// The local copy still has its seeding, yet the server operation comes out with Items
			// null.
			Assert.Null(server.CropYears.Single(cy => cy.Year == 2017).Fields.Single().Operations.Single().Items);
		}

		[Fact]
		public void RenamingASeedRenamesItsCropYearEntry()
		{
			var farm = Farm();
			var seed = farm.Setup.Inputs.Seeds.Single();
			var year = farm.CropYears.Single(cy => cy.Year == 2017);

			// A non-empty variety turns the crop year entry into a SeedNameAndVariety; an empty
			// one turns it back into a plain SeedName.
			seed.ChangeNameAndVariety(farm, "Maize seed", "Early");
			Assert.Equal("Early", Assert.IsType<SeedNameAndVariety>(year.PerYearSetup.SeedsAndCropYear.Single().Item).variety);

			seed.ChangeNameAndVariety(farm, "Maize seed", "");
			Assert.Equal("Maize seed", Assert.IsType<SeedName>(year.PerYearSetup.SeedsAndCropYear.Single().Item).name);
		}

		[Fact]
		public void RemovingAPesticideIsRefusedWhileAnotherYearStillLinksIt()
		{
			var farm = Farm();
			var spray = farm.Setup.FindPesticideByNameRef("Spray");

			// Removing for 2017 drops only that year's PesticidesAndCropYear entry, and the setup
			// entry stays. Once it is also removed for 2016, the setup entry goes too.
			farm.RemovePesticide(spray, 2017);
			Assert.Contains(spray, farm.Setup.Inputs.Pesticides);
			Assert.Empty(farm.CropYears.Single(cy => cy.Year == 2017).PerYearSetup.PesticidesAndCropYear);

			farm.RemovePesticide(spray, 2016);
			Assert.DoesNotContain(spray, farm.Setup.Inputs.Pesticides);
		}

		[Fact]
		public void AFarmFileOfANewerVersionRaisesFutureVersionException()
		{
			// Only the database version is raised, to 201801, above the 201701 that this code
			// reads.
			var newer = Data("farm-2017-01.fmx").Replace("<Database>201701<", "<Database>201801<");
			Assert.Throws<FutureVersionException>(() => FieldManagerPRO.Deserialize(newer));
		}

		[Fact]
		public void AFarmFileOf2016_02IsUpgradedTo2017_01()
		{
			// The 2016-02 sample goes through the same Deserialize, which returns it at version
			// 201701.
			var farm = FieldManagerPRO.Deserialize(Data("farm-2016-02.fmx"));

			Assert.Equal(201701, farm.Version.Database);
			Assert.Equal("Ferme du Ruisseau", farm.BusinessInfo.BusinessName);
			Assert.Equal("Corn seed", farm.Setup.Inputs.Seeds.Single().GetName());
			var seeding = farm.CropYears.Single().Fields.Single().Operations.Single().Items.OfType<Seeding>().Single();
			Assert.Equal(30m, seeding.RowSpacing);
			Assert.Equal(2m, seeding.SeedSpacing);
			Assert.Equal("in", seeding.SeedSpacingUnit.Item.Value);
			Assert.Equal(5m, seeding.Seeds.Single().Amount);
		}
	}
}
