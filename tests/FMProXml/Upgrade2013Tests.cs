/*
 * Opens the 2013-03 and 2013-02 sample farm files and checks that Deserialize lifts each one to
 * database version 201701 with its data carried over. The checks cover pesticide intervals, the
 * crop and seed entries of crop year 2013, rented land with its supplier and area unit, and
 * seeding amounts in kg. For 2013-02 they also cover the business province and a contact's
 * details.
 */
using System;
using System.IO;
using System.Linq;
using FMProXml.fmx201701;
using Xunit;

namespace FMPro.Tests.FMProXml
{
	public class Upgrade2013Tests
	{
		/// <summary>
		/// Open reads a sample from data/FMProXml beside the test binaries; any upgrade happens
		/// inside Deserialize.
		/// </summary>
		static FieldManagerPRO Open(string name)
		{
			return FieldManagerPRO.Deserialize(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "FMProXml", name)));
		}

		[Fact]
		public void A2013_03FarmFileOpensUpgradedTo2017_01()
		{
			var farm = Open("farm-2013-03.fmx");

			Assert.Equal(201701, farm.Version.Database);
			Assert.Equal(12m, farm.Setup.Inputs.Pesticides.Single().ReEntryInterval);
			var year = farm.CropYears.Single(cy => cy.Year == 2013);
			Assert.Equal("Wheat", year.PerYearSetup.CropsAndCropYear.Single().Item.name);
			Assert.Equal(12m, year.PerYearSetup.SeedsAndCropYear.Single().UnitCost);
			var land = year.PerYearSetup.Level2LandAndCropYear.Single();
			// Land ownership comes through as OwnershipRented, with the supplier kept in Supplier.
			Assert.Equal("Neighbour", Assert.IsType<OwnershipRented>(land.Item).Supplier);
			Assert.Equal("ac", land.TotalAreaUnit.Item.Value);
			var seed = year.Fields.Single().Operations.Single().Items.OfType<Seeding>().Single().Seeds.Single();
			Assert.Equal(90m, seed.Amount);
			// The seed amount keeps its unit as the abbreviation kg.
			Assert.Equal("kg", seed.AmountUnit.Item.Value);
		}

		[Fact]
		public void A2013_02FarmFileOpensUpgradedTo2017_01()
		{
			var farm = Open("farm-2013-02.fmx");

			Assert.Equal(201701, farm.Version.Database);
			Assert.Equal(ProvinceEnum201701.MB, farm.BusinessInfo.Province);
			var contact = farm.Setup.Contacts.Single();
			Assert.Equal("Elevator", contact.ContactNameKey);
			Assert.Equal("Brandon", contact.City);
			Assert.Equal(ProvinceEnum201701.MB, contact.Province);
			var year = farm.CropYears.Single(cy => cy.Year == 2013);
			Assert.Equal("Neighbour", Assert.IsType<OwnershipRented>(year.PerYearSetup.Level2LandAndCropYear.Single().Item).Supplier);
			var seed = year.Fields.Single().Operations.Single().Items.OfType<Seeding>().Single().Seeds.Single();
			Assert.Equal("kg", seed.AmountUnit.Item.Value);
		}
	}
}
