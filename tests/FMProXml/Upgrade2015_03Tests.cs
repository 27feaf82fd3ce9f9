/*
 * Opens the 2015-03 sample farm file and checks in one pass that the upgrade to 201701 carries its
 * data over. The first group covers business and preference data, a custom weight unit, a contact,
 * a seed variety, fertilizer nutrients, and the crop year's purchase unit and land allocation. The
 * second covers the field's operation, harvest storage, soil test samples, pest severity and the
 * year's sale.
 */
using System;
using System.IO;
using System.Linq;
using FMProXml.fmx201701;
using Xunit;

namespace FMPro.Tests.FMProXml
{
	public class Upgrade2015_03Tests
	{
		[Fact]
		public void A2015_03FarmFileOpensUpgradedTo2017_01()
		{
			var farm = FieldManagerPRO.Deserialize(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "FMProXml", "farm-2015-03.fmx")));

			Assert.Equal(201701, farm.Version.Database);
			Assert.Equal(ProvinceEnum201701.ON, farm.BusinessInfo.Province);
			Assert.Equal("bu", farm.Preferences.InventoryUnit.Item.Value);
			Assert.Equal(60m, Assert.IsType<WeightCustom>(farm.Setup.Units.Single()).ConversionFactor);
			Assert.Equal(ProvinceEnum201701.QC, farm.Setup.Contacts.Single().Province);
			Assert.Equal("P9910", Assert.IsType<SeedNameAndVariety>(farm.Setup.Inputs.Seeds.Single().Item).variety);
			Assert.Equal(46m, farm.Setup.Inputs.Fertilizers.Single().FertilizerNutrients.Single().Percent);

			var year = farm.CropYears.Single(cy => cy.Year == 2015);
			Assert.IsType<PurchaseAndApplicationUnit>(year.PerYearSetup.SeedsAndCropYear.Single().Item1);
			Assert.Equal(40m, year.PerYearSetup.Level2LandAndCropYear.Single().LandAllocations.Single().Amount);

			var field = year.Fields.Single();
			var operation = field.Operations.Single();
			// The upgraded operation comes out marked insert.
			Assert.True(operation.insert);
			var seeding = operation.Items.OfType<Seeding>().Single();
			Assert.Equal(30m, seeding.RowSpacing);
			Assert.Equal(6m, seeding.SeedSpacing);
			Assert.Equal(13m, seeding.Seeds.Single().Amount);
			// Fertilizing is read from the same operation's Items, next to Seeding.
			Assert.Equal(8000m, operation.Items.OfType<Fertilizing>().Single().Fertilizers.Single().Amount);

			var harvest = field.Harvests.Single();
			Assert.Equal(6400m, harvest.TotalYield);
			Assert.Equal("Bin 1", harvest.Storage.Single().StorageAndCropYearNameRef);

			var soilTest = field.ObservationsSoilTest.Single();
			// The three samples keep their order: the first carries the depth and pH, and the
			// second its nutrient amounts.
			Assert.Equal(3, soilTest.Samples.Length);
			Assert.Equal("0-15 cm", soilTest.Samples[0].Depth);
			Assert.Equal(6.8m, soilTest.Samples[0].SoilPH);
			Assert.Equal(18m, soilTest.Samples[1].Nutrients.Single().Amount);
			Assert.Equal("Low", field.ObservationsPest.Single().Pests.Single().Severity);

			var sale = year.Sales.Single();
			Assert.Equal(3000m, sale.GrossAmount);
			Assert.Equal("Elevator", sale.Supplier);
		}
	}
}
