/*
 * Opens the 2015-02 and 2015-01 sample files and checks what their upgrade to 201701 does. In
 * 2015-02, the seeding's spacing ends up as row spacing in cm with seed spacing zero. Two
 * equipment records that shared a row id end up with distinct ids, one of them keeping e1. In
 * 2015-01, the harvest keeps its yield while the newer harvest checks come out false.
 */
using System;
using System.IO;
using System.Linq;
using FMProXml.fmx201701;
using Xunit;

namespace FMPro.Tests.FMProXml
{
	public class Upgrade2015_0102Tests
	{
		static FieldManagerPRO Open(string name)
		{
			return FieldManagerPRO.Deserialize(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "FMProXml", name)));
		}

		[Fact]
		public void A2015_02FileOpensWithItsSeedSpacingMovedToRowSpacing()
		{
			var farm = Open("farm-2015-02.fmx");
			Assert.Equal(201701, farm.Version.Database);
			Assert.Equal("Wheat", farm.Setup.Crops.Single().GetName());
			var seeding = farm.CropYears.Single().Fields.Single().Operations.Single().Items.OfType<Seeding>().Single();
			// RowSpacing 15 cm together with SeedSpacing 0 shows that the value was moved, not
			// copied.
			Assert.Equal(15m, seeding.RowSpacing);
			Assert.Equal("cm", seeding.RowSpacingUnit.Item.Value);
			Assert.Equal(0m, seeding.SeedSpacing);
			Assert.Equal("AC Barrie", seeding.Seeds.Single().GetSeedName());
		}

		[Fact]
		public void A2015_02FileOpensWithEquipmentSharingARowIdGivenTwoIds()
		{
			var farm = Open("farm-2015-02.fmx");
			Assert.Equal(new[] { "Seeder", "Tractor" }, farm.Setup.Equipment.Select(e => e.EquipmentNameKey).OrderBy(n => n));
			// The two pieces of equipment get two distinct RowIDs, and one of them still carries
			// e1.
			Assert.Equal(2, farm.Setup.Equipment.Select(e => e.RowID).Distinct().Count());
			Assert.Contains(farm.Setup.Equipment, e => e.RowID == "e1");
		}

		[Fact]
		public void A2015_01FileOpensWithItsHarvestKeptAndTheNewChecksUnset()
		{
			var farm = Open("farm-2015-01.fmx");
			Assert.Equal(201701, farm.Version.Database);
			var harvest = farm.CropYears.Single().Fields.Single().Harvests.Single();
			Assert.Equal(1800m, harvest.TotalYield);
			Assert.Equal("bu", harvest.TotalYieldUnit.Item.Value);
			// Assert.Equal<bool?> compares the nullable fields, so null would fail just as true
			// would.
			Assert.Equal<bool?>(false, harvest.AllGlassIntact);
			Assert.Equal<bool?>(false, harvest.PHIMet);
			Assert.Equal<bool?>(false, harvest.ProductionSiteAssessed);
		}
	}
}
