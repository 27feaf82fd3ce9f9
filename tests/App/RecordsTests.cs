/*
 * Drives the app's record screens end to end from the signed-in main screen. Each test opens a
 * drawer section with main.SelectItem, presses toolbar actions by name and fills rows or text
 * fields. It then saves and checks both the screen (the current host, listed rows, dialogs) and
 * the farm data under Settings for the latest crop year. Type, Field, SaveSeedingOperation and
 * AddInput bundle steps that several tests share. Each test captures a screen with Screen()
 * straight after the action that opens it, and keeps that reference for later presses on that
 * screen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Lorlemex.Rplusm.App;
using FMPro.Tests.Services;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using MonoDroid.Dialog;
using Xunit;

namespace FMPro.Tests.App
{
	/// <summary>
	/// The operations, observations, harvests and sales screens, reached as a person reaches them:
	/// sign-in with the seed account of the cloud stand-in, then the drawer.
	/// </summary>
	[Collection("App")]
	public class RecordsTests : SignedIn
	{
		/// <summary>Touches the screen's n-th text field and, when text is given, types it there.</summary>
		static void Type(Activity a, int n, string text)
		{
			// The field is looked up again on each call among every EditText under the window
			// decor, so n counts text fields in view order. A null text only moves focus, which
			// takes it away from the field typed before. Erase comes before Type so the new text
			// replaces the old content instead of being appended.
			Do(() =>
			{
				var field = Views(a.Window.Decor).OfType<EditText>().ElementAt(n);
				field.RequestFocus();
				if (text != null)
				{
					field.Erase();
					field.Type(text);
				}
			});
		}

		static Field Field()
		{
			// Finds the current field's record in the latest crop year by matching its crop-year
			// name reference to the current field's land key. Single throws if the year or the
			// field is missing or doubled, so a test fails here instead of on a null.
			return Settings.currentFarm.CropYears.Single(c => c.Year == Settings.latestCropYear).Fields.Single(f => f.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey);
		}

		/// <summary>A new operation with a seeding, saved from the operations screen.</summary>
		Operation SaveSeedingOperation()
		{
			Do(() => main.SelectItem(3));
			Press(main, "Add");
			var form = Screen();
			// Once Seeding is ticked, exactly two text views must read Seeding: the checkbox
			// caption and one more. A count of one means no activity text appeared.
			Do(() => Rows(form).OfType<CheckboxElement>().Single(c => c.Caption == strings.Get("Seeding")).Selected());
			Assert.Equal(2, On(() => Views(form.Window.Decor).OfType<TextView>().Count(t => t.Text == strings.Get("Seeding"))));
			Press(form, "Save");
			// Single assumes the field held no operations before this call, so callers must start
			// from a field with none.
			return Field().Operations.Single();
		}

		[Fact]
		public void OperationWithSeedingIsAddedFromTheOperationsScreenAndListed()
		{
			Operation op = SaveSeedingOperation();
			Assert.IsType<Seeding>(op.Items.Single());
			// The area unit is compared by Item.Value, not by the unit objects, against the farm's
			// default area unit.
			Assert.Equal(UnitUtility.DefaultAreaUnit(Settings.currentFarm).Item.Value, op.TotalAreaUnit.Item.Value);
			// After Save the main screen must be current again, and its list must show a row
			// mentioning Seeding.
			Assert.Same(main, On(() => Host.Current));
			Assert.Contains(Rows(main), r => r is RootElement && r.Caption.Contains(strings.Get("Seeding")));
		}

		/// <summary>An input of the farm, added from the Inputs screen.</summary>
		void AddInput(string kind, string name)
		{
			Do(() => main.SelectItem(1));
			// The row for the input kind is matched by its localized caption in upper case.
			Do(() => Rows(main).OfType<RootElement>().Single(r => r.Caption == strings.Get(kind).ToUpper()).Selected());
			Press(Screen(), "Add");
			var form = Screen();
			// The first validated entry on the form is taken as the name and set directly instead
			// of typed.
			Host.Invoke(() => form.Root.SelectMany(s => s).OfType<ValidatedEntryElement>().First().Value = name);
			Press(form, "Save");
			// Back leaves the input list, so the caller's next SelectItem starts from the main
			// screen.
			Do(Host.Back);
		}

		[Theory]
		[InlineData("Seed", "Seeding")]
		[InlineData("Pesticide", "PestControl")]
		[InlineData("Manure", "ManureSpreading")]
		public void InputIsPickedOnTheActivityScreenDeletedAndPickedAgainThenSavedWithItsRate(string kind, string activity)
		{
			AddInput(kind, "P9188");
			Do(() => main.SelectItem(3));
			Press(main, "Add");
			var form = Screen();
			Do(() => Rows(form).OfType<CheckboxElement>().Single(c => c.Caption == strings.Get(activity)).Selected());
			Do(() => Rows(form).OfType<RootElement>().Single(r => r.Caption == strings.Get(activity)).Selected());
			var screen = Screen();
			// The input is picked twice. The first pick is removed through delete mode to check
			// that the list empties; the second stays, so the screen ends with one input row.
			for (int pick = 0; pick < 2; pick++)
			{
				Press(screen, "Add");
				// Single requires the picker to offer exactly one checkbox, the input just added
				// by AddInput.
				Do(() => Rows(Screen()).OfType<CheckboxElement>().Single().Selected());
				Do(Host.Back);
				Assert.Single(Rows(screen).OfType<RootElement>());
				if (pick == 0)
				{
					// The first Delete enters delete mode, and the second, after the row is
					// ticked, removes it.
					Press(screen, "Delete");
					Do(() => Rows(screen).OfType<CheckboxElement>().First().Selected());
					Press(screen, "Delete");
					// Only for Seeding does the test click a button reading "Remove ..." before
					// Done.
					if (activity == "Seeding")
						Do(() => Views(screen.Window.Decor).OfType<Button>().Single(b => b.Text == "Remove ...").PerformClick());
					Press(screen, "Done");
					Assert.Empty(Rows(screen).OfType<RootElement>());
				}
			}
			Do(() => Rows(screen).OfType<RootElement>().Single().Selected());
			var input = Screen();
			// The second numeric row is the rate. It is set to 2, then 0, with SaveAndValidate
			// after each, and the calculated value must read 0, following the last validated rate.
			var rate = On(() => Rows(input).OfType<NumericElement>().ElementAt(1));
			foreach (string typed in new[] { "2", "0" })
				Do(() => { rate.Value = typed; rate.SaveAndValidate(); });
			Assert.Equal(0m, decimal.Parse(On(() => Rows(input).OfType<CalculatedStringElement>().Single().Value)));
			// The rate is set back to 2 without validating. The captions starting "P9188 (2 " on
			// the main list and on the activity screen show that Save keeps this value.
			Host.Invoke(() => rate.Value = "2");
			Press(input, "Save");
			Press(screen, "Done");
			Press(form, "Save");
			Assert.Contains(Rows(main), r => r is RootElement && r.Caption.Contains("P9188 (2 "));
			Do(() => Rows(main).OfType<RootElement>().Single(r => r.Caption.Contains("P9188")).Selected());
			Do(() => Rows(Screen()).OfType<RootElement>().Single(r => r.Caption == strings.Get(activity)).Selected());
			Assert.Contains(Rows(Screen()), r => r is RootElement && r.Caption.StartsWith("P9188 (2 "));
		}

		[Fact]
		public void NoteTypedBeforeTheEnvironmentIsOpenedIsKeptWithTheOperation()
		{
			Do(() => main.SelectItem(3));
			Press(main, "Add");
			var form = Screen();
			Do(() => Rows(form).OfType<CheckboxElement>().Single(c => c.Caption == strings.Get("Fertilizing")).Selected());
			// The note is typed into the last EditText before the Environment screen is ever
			// opened.
			Host.Invoke(() => Views(form.Window.Decor).OfType<EditText>().Last().Type("early spring"));
			Do(() =>
			{
				// A touch-down on the form is dispatched in the same step, just before the
				// Environment row is selected. Notes must still hold the typed text after Done and
				// Save.
				form.DispatchTouchEvent(new MotionEvent(MotionEventActions.Down, null));
				Rows(form).OfType<RootElement>().Single(r => r.Caption == strings.Get("Environment")).Selected();
			});
			Press(Screen(), "Done");
			Press(form, "Save");
			Assert.Equal("early spring", Field().Operations.Single().Notes);
		}

		[Fact]
		public void OperationIsDuplicatedToAnotherFieldFromItsScreen()
		{
			Operation op = SaveSeedingOperation();
			Do(() => Rows(main).OfType<RootElement>().Single(r => r.Caption.Contains(strings.Get("Seeding"))).Selected());
			Press(Screen(), "DuplicateOperation");
			// The cast fails if DuplicateOperation opened anything other than
			// DuplicateOperationViewController.
			var duplicate = On(() => (DuplicateOperationViewController)Host.Current);
			Do(() => duplicate.Root.SelectMany(s => s).OfType<CheckboxElement>().Single(c => c.Caption == "South").Selected());
			Press(duplicate, "Save");
			Operation copy = Settings.currentFarm.CropYears.Single(c => c.Year == Settings.latestCropYear).Fields.Single(f => f.Level2LandAndCropYearNameRef == "South").Operations.Single();
			// The copy in South gets its own RowID and is flagged insert. The source field still
			// holds only the original, with its RowID unchanged.
			Assert.NotEqual(op.RowID, copy.RowID);
			Assert.True(copy.insert);
			Assert.IsType<Seeding>(copy.Items.Single());
			Assert.Equal(op.RowID, Field().Operations.Single().RowID);
		}

		[Fact]
		public void OperationIsDeletedThroughTheDeleteMode()
		{
			SaveSeedingOperation();
			// Delete enters delete mode; the second Delete removes the ticked row, and the field
			// must be empty before Done leaves the mode.
			Press(main, "Delete");
			Do(() => Rows(main).OfType<CheckboxElement>().Single().Selected());
			Press(main, "Delete");
			Assert.Empty(Field().Operations);
			Press(main, "Done");
		}

		[Fact]
		public void PictureFromTheCameraIsKeptWithTheOperation()
		{
			Do(() => main.SelectItem(3));
			Press(main, "Add");
			var form = Screen();
			// The picture is added before any activity is ticked, and Image must still be filled
			// once Save runs.
			Press(form, "AddPicture");
			Do(() => Rows(form).OfType<CheckboxElement>().Single(c => c.Caption == strings.Get("Seeding")).Selected());
			Press(form, "Save");
			Assert.NotEmpty(Field().Operations.Single().Image);
		}

		[Fact]
		public void WeatherOfTheNearestStationFillsTheOperationEnvironment()
		{
			Do(() => main.SelectItem(3));
			Press(main, "Add");
			Do(() => Rows(Screen()).OfType<RootElement>().Single(r => r.Caption == strings.Get("Environment")).Selected());
			var environment = Screen();
			// The location fix is set before GetWeather. The environment's text fields must then
			// include "18" and "WSW".
			Android.Locations.LocationManager.SetFix(45.5, -73.6);
			Press(environment, "GetWeather");
			var texts = On(() => Views(environment.Window.Decor).OfType<EditText>().Select(t => t.Text).ToList());
			Assert.Contains("18", texts);
			Assert.Contains("WSW", texts);
		}

		[Theory]
		[InlineData(4)]
		[InlineData(5)]
		[InlineData(6)]
		[InlineData(7)]
		public void ObservationIsAddedFromItsScreenAndListed(int section)
		{
			Do(() => main.SelectItem(section));
			// The rows are counted before Add, so the check after Save is exactly one more listed
			// row.
			int before = Rows(main).OfType<RootElement>().Count();
			Press(main, "Add");
			var form = Screen();
			// Every validated entry on the form gets "Rain", which fills the text entries whatever
			// section is under test.
			Host.Invoke(() => { foreach (var e in form.Root.SelectMany(s => s).OfType<ValidatedEntryElement>()) e.Value = "Rain"; });
			Press(form, "Save");
			Assert.Same(main, On(() => Host.Current));
			Assert.Equal(before + 1, Rows(main).OfType<RootElement>().Count());
		}

		[Fact]
		public void PestObservationTakesAPestOfTheFarm()
		{
			Do(() => main.SelectItem(5));
			Press(main, "Add");
			var form = Screen();
			// Add on the observation form opens a pest picker; the pest is ticked there and Back
			// returns to the form.
			Press(form, "Add");
			Do(() => Rows(Screen()).OfType<CheckboxElement>().Single(c => c.Caption == "European corn borer").Selected());
			Do(Host.Back);
			Press(form, "Save");
			Assert.Equal("European corn borer", Field().ObservationsPest.Single().Pests.Single().PestNameRef);
		}

		[Fact]
		public void HarvestWithoutCropIsAddedFromTheHarvestsScreenAndListed()
		{
			Do(() => main.SelectItem(8));
			Press(main, "Add");
			var form = Screen();
			Do(() => Rows(form).OfType<RootElement>().Single(r => r.Caption == strings.Get("Storage")).Selected());
			Assert.NotSame(form, Screen());
			// Opening Storage must put a new screen on top. Any open dialogs are cleared before
			// Back, so Save runs on a form with no crop.
			Do(Host.Dialogs.Clear);
			Do(Host.Back);
			Press(form, "Save");
			Harvest harvest = Field().Harvests.Single();
			Assert.Null(harvest.Item);
			// With no crop picked, Item stays null. The yield unit is compared as text with
			// DefaultInventoryUnit(true, farm).
			Assert.Equal(UnitUtility.DefaultInventoryUnit(true, Settings.currentFarm).ToString(), harvest.TotalYieldUnit.ToString());
			Assert.Equal(UnitUtility.DefaultAreaUnit(Settings.currentFarm).Item.Value, harvest.TotalAreaUnit.Item.Value);
			Assert.Same(main, On(() => Host.Current));
			Assert.Contains(Rows(main), r => r is RootElement && r.Caption.Contains(strings.Get("Harvest")));
		}

		[Fact]
		public void SaleIsOpenedFromTheSalesScreenAndKeptUntilItHasACrop()
		{
			Do(() => main.SelectItem(9));
			Press(main, "Add");
			var form = Screen();
			Assert.NotSame(main, form);
			// Saving without a crop must be refused: no sale is stored, the form stays current and
			// exactly one alert dialog has the form as its context.
			Press(form, "Save");
			Assert.Empty(Settings.currentFarm.CropYears.Single(c => c.Year == Settings.latestCropYear).Sales);
			Assert.Same(form, On(() => Host.Current));
			Assert.Single(On(() => Host.Dialogs.OfType<AlertDialog>().Where(d => d.Context == form).ToList()));
		}

		[Fact]
		public void HarvestTakesTheCropPickedForItAndShowsItWhenReopened()
		{
			Do(() => main.SelectItem(8));
			Press(main, "Add");
			var form = Screen();
			var crop = On(() => form.Root.SelectMany(s => s).OfType<InputNameRefElement>().First());
			// Selecting the crop row opens a dialog whose first choice is pressed; the reopened
			// harvest later shows Corn.
			Do(() => crop.Selected());
			var dlg = On(() => Host.Dialogs.OfType<AlertDialog>().Last());
			Do(() => dlg.Press(0));
			// The Total yield disclosure opens a dialog whose second choice is pressed. The
			// harvest is saved in kg while Corn's inventory unit stays bu, so the pick changes
			// only this harvest.
			Do(() => Rows(form).OfType<NumericElement>().Single(e => e.Caption == strings.Get("TotalYield").ToUpper()).Disclosure.Selected());
			Do(() => On(() => Host.Dialogs.OfType<AlertDialog>().Last()).Press(1));
			Type(form, 1, "30");
			Type(form, 2, "150");
			Type(form, 0, null);
			Do(() => Rows(form).OfType<RootElement>().Single(r => r.Caption == strings.Get("Storage")).Selected());
			var storage = Screen();
			// The storage amounts 2500 and 1500 sum to 4000, the TotalYield the assertions expect.
			// The Type calls with null move focus off the last typed field.
			Type(storage, 0, "2500");
			Type(storage, 1, "1500");
			Type(storage, 0, null);
			Do(Host.Back);
			Type(form, 2, null);
			Type(form, 0, null);
			Press(form, "Save");
			Assert.NotNull(Field().Harvests.Single().Item);
			Assert.Equal(4000, Field().Harvests.Single().TotalYield);
			Assert.Equal("kg", Field().Harvests.Single().TotalYieldUnit.ToString());
			Assert.Equal("bu", Settings.currentFarm.Setup.FindCropByNameRef("Corn").InventoryUnit.ToString());
			Do(() => Rows(main).OfType<RootElement>().Single(r => r.Caption.Contains(strings.Get("Harvest"))).Selected());
			Assert.Equal("Corn", On(() => Rows(Screen()).OfType<InputNameRefElement>().First().Summary()));
			// Reopening the saved harvest must show Corn as the crop summary and 4000 in the
			// fourth text field.
			Assert.Equal("4000", On(() => Views(Screen().Window.Decor).OfType<EditText>().ElementAt(3).Text));
		}

		[Fact]
		public void SaleKeepsTheAmountsTypedBeforeItsStorageIsOpened()
		{
			Do(() => main.SelectItem(9));
			Press(main, "Add");
			var form = Screen();
			Do(() => form.Root.SelectMany(s => s).OfType<InputNameRefElement>().First().Selected());
			Do(() => On(() => Host.Dialogs.OfType<AlertDialog>().Last()).Press(0));
			Host.Invoke(() =>
			{
				// Numeric rows are addressed by position: row 0 gets 1000, row 1 gets 2 and row 4
				// gets 0.12.
				var amounts = Rows(form).OfType<NumericElement>().ToList();
				amounts[0].Value = "1000";
				amounts[1].Value = "2";
				amounts[4].Value = "0.12";
			});
			Do(() => Rows(form).OfType<RootElement>().Single(r => r.Caption == strings.Get("Storage")).Selected());
			// The storage screen's first numeric row gets 1000, later saved as the Bin 1 amount.
			Host.Invoke(() => Rows(Screen()).OfType<NumericElement>().First().Value = "1000");
			Do(Host.Back);
			// The expected values line up with the typed ones: 20 is 2 percent of 1000, 980 is
			// 1000 less 20, and 117.60 is 980 times 0.12. The amounts set before the storage visit
			// must survive it.
			Assert.Equal(new[] { "20", "0", "0", "980", "117.60" }, Rows(form).OfType<CalculatedStringElement>().Select(e => e.Value));
			Press(form, "Save");
			Sale sale = Settings.currentFarm.CropYears.Single(c => c.Year == Settings.latestCropYear).Sales.Single();
			Assert.Equal("Corn", FieldManagerPRO.GetCropName(sale.Item));
			Assert.Equal(1000, sale.GrossAmount);
			Assert.Equal(20, sale.ShrinkageAmount);
			Assert.Equal(117.6m, sale.InitialPrice);
			Assert.Equal("bu", sale.AmountUnit.ToString());
			Assert.Equal(1000, sale.Storage.Single(s => s.StorageAndCropYearNameRef == "Bin 1").Amount);

			// A second sale has its amount unit switched to the second dialog choice and is then
			// cancelled. Corn's inventory unit must still read bu afterwards.
			Press(main, "Add");
			var second = Screen();
			Do(() => second.Root.SelectMany(s => s).OfType<InputNameRefElement>().First().Selected());
			Do(() => On(() => Host.Dialogs.OfType<AlertDialog>().Last()).Press(0));
			Do(() => Rows(second).OfType<NumericElement>().First().Disclosure.Selected());
			Do(() => On(() => Host.Dialogs.OfType<AlertDialog>().Last()).Press(1));
			Press(second, "Cancel");
			Assert.Equal("bu", Settings.currentFarm.Setup.FindCropByNameRef("Corn").InventoryUnit.ToString());
		}
	}
}
