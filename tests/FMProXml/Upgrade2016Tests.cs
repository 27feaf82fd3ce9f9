/*
 * Loads a 2016-01 farm file from the test data folder through FieldManagerPRO.Deserialize and
 * checks that it comes back as a 2017-01 database with its content carried over. The checks cover
 * business info, preferences, setup units, crops and inputs, per-year setup, field operations with
 * their items and overlays, weather observations, transfers and adjustments.
 */
using System;
using System.IO;
using System.Linq;
using FMProXml.fmx201701;
using Xunit;

namespace FMPro.Tests.FMProXml
{
	public class Upgrade2016Tests
	{
		[Fact]
		public void A2016_01FarmFileOpensUpgradedTo2017_01()
		{
			var farm = FieldManagerPRO.Deserialize(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "FMProXml", "farm-2016-01.fmx")));

			// Database already reads 201701 right after Deserialize, so reading the file alone
			// performs the upgrade.
			Assert.Equal(201701, farm.Version.Database);
			Assert.Equal("Green Acres", farm.BusinessInfo.BusinessName);
			Assert.Equal(ProvinceEnum201701.SK, farm.BusinessInfo.Province);
			Assert.Equal(OperationStatusEnum.Planned, farm.Preferences.OperationStatus);
			Assert.IsType<AreaType>(farm.Setup.Units.Single());
			Assert.Equal("AC Barrie", Assert.IsType<CropNameAndVariety>(farm.Setup.Crops.Single().Item).variety);
			var pesticide = farm.Setup.Inputs.Pesticides.Single();
			Assert.Equal(PesticideTypeEnum.Herbicide, pesticide.Type);
			Assert.Equal("ac", Assert.IsType<AnyArea>(pesticide.Item).Item.Value);
			// The insert and update change flags on inputs, operations and transfers must come
			// through the upgrade.
			Assert.True(farm.Setup.Inputs.Manure.Single().insert);

			var year = farm.CropYears.Single(cy => cy.Year == 2016);
			var equipment = year.PerYearSetup.EquipmentAndCropYear.Single();
			Assert.Equal("Dealer", Assert.IsType<OwnershipLeased>(equipment.Item).Supplier);
			Assert.IsType<PurchaseAndApplicationVolume>(year.PerYearSetup.PesticidesAndCropYear.Single().Item);

			var field = year.Fields.Single();
			// Operations are picked by RowID: o7 holds the pest control item and o8 the manure
			// spreading.
			var spraying = field.Operations.Single(o => o.RowID == "o7");
			Assert.True(spraying.update);
			Assert.Equal(new[] { "Sprayer" }, spraying.Equipment);
			var pestControl = spraying.Items.OfType<PestControl>().Single();
			Assert.Equal(10m, pestControl.WaterVolume);
			var applied = pestControl.Pesticides.Single();
			Assert.Equal(80m, applied.Amount);
			Assert.Equal("Wild oats", applied.Pests.Single().PestNameRef);
			var manure = field.Operations.Single(o => o.RowID == "o8").Items.OfType<ManureSpreading>().Single().Manure.Single();
			Assert.Equal("gal", manure.AmountUnit.Item.Value);
			Assert.Equal("Spread zone", field.Operations.Single(o => o.RowID == "o8").GISOverlayData.LRPGISOverlay.label);
			Assert.Equal("Wet corner", field.Harvests.Single().GISOverlayData.LRPGISOverlay.label);
			Assert.Equal("mm", field.ObservationsWeather.Single().AmountUnit.Item.Value);

			var transfer = year.Transfers.Single();
			Assert.True(transfer.insert);
			Assert.Equal("Bin B", transfer.TransferToRef);
			var adjustment = year.Adjustments.Single();
			Assert.Equal(AdjustmentType.Remove, adjustment.Type);
			// The adjustment keeps its Remove type and its 50 storage amount.
			Assert.Equal(50m, adjustment.Storage.Single().Amount);
		}
	}
}
