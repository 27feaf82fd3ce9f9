/*
 * Drives the manure spreading editor with fake view types to check that a unit picked on its
 * calculated amount field is written into the spreading when the form is validated and saved.
 */
using System.Linq;
using Android.Views;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using MonoDroid.Dialog;
using Xunit;

namespace FMPro.Tests.Library
{
	[Collection("Settings")]
	public class UnitPickerTests
	{
		[Fact]
		public void TheUnitChosenForAManureReachesTheSpreadingWhenSaved()
		{
			Settings.SelectFarm("Home", SettingsTests.Farm, "guid-3", true);
			Settings.currentFarm.Setup.Units = new UnitType[] { new WeightType { Abbreviation = "kg" }, new VolumeType { Abbreviation = "l" }, new VolumeType { Abbreviation = "gal" } };
			Settings.currentFarm.Setup.Inputs.Manure = new[] { new Manure { ManureNameKey = "Slurry", IsLiquid = new IsLiquid() } };
			var spread = new ManureSpreadingManure { ManureAndCropYearNameRef = "Slurry", Area = 2, Amount = 10, AmountUnit = new AnyWeightOrVolume { Item = new VolumeAbbreviation { Value = "l" } } };
			var spreading = new ManureSpreading { Manure = new[] { spread } };

			var e = new PManureE<FakeRoot, Element, View, Section, FakeController, FakeString, FakeNameRef, View, RadioElement, FakeNumeric, FakeCalculated, FakeDismiss, RadioGroup, FakeString, FakeMessageBox>(spread, spreading, true, null, null, "ha");
			e.myViewController = new FakeController();
			e.BuildTable();
			// The table is expected to hold exactly one calculated element; Single throws if there
			// are none or several.
			e.GetRootElement().Sections.SelectMany(s => s.GetElements()).OfType<FakeCalculated>().Single().Unit.Choose("gal");

			// ValiderEtSauvegarder returns a delegate, and calling it with false must report
			// success before the saved values are checked.
			Assert.True(e.ValiderEtSauvegarder()(false));
			Assert.Equal("gal", spreading.Manure.Single().AmountUnit.Item.Value);
			// The object handed to the editor keeps 'l', so the entry now in spreading.Manure is a
			// different object carrying 'gal'.
			Assert.Equal("l", spread.AmountUnit.Item.Value);
		}
	}
}
