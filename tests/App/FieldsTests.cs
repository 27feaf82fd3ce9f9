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
	/// The farm and fields, inputs, storage and map screens, reached as a person reaches them:
	/// sign-in with the seed account of the cloud stand-in, then the drawer.
	/// </summary>
	[Collection("App")]
	public class FieldsTests : SignedIn
	{
		[Fact]
		public void SeedIsAddedEditedAndDeletedWhileUnusedFromTheInputsScreen()
		{
			Do(() => main.SelectItem(1));
			// The Seed row's caption is the localized string in upper case, so the lookup
			// upper-cases it too.
			Do(() => Rows(main).OfType<RootElement>().Single(r => r.Caption == strings.Get("Seed").ToUpper()).Selected());
			var list = Screen();
			Press(list, "Add");
			// Host.Invoke sets the name on the UI thread and waits, so the value is in place
			// before Save is pressed.
			Host.Invoke(() => Screen().Root.SelectMany(s => s).OfType<ValidatedEntryElement>().First().Value = "Rye");
			Press(Screen(), "Save");
			Do(() => Rows(list).OfType<RootElement>().Single(r => r.Caption == "Rye").Selected());
			Do(() => Views(Screen().Window.Decor).OfType<Button>().Single(b => b.Text == strings.Get("DeleteSeed")).PerformClick());
			// A seed that was added and then deleted must be gone both from the farm in memory and
			// from the saved farm.fmx.
			Assert.Empty(Settings.currentFarm.GetSeedList(false, Settings.latestCropYear));
			Assert.DoesNotContain("Rye", File.ReadAllText(Path.Combine(Settings.folder, "farm.fmx")));
			Press(list, "Add");
			var form = Screen();
			// The add form's menu holds exactly Cancel then Save, ranked by each item's Order.
			Assert.Equal(new[] { "Cancel", "Save" }.Select(strings.Get), Menu(form).OrderBy(i => i.Order).Select(i => i.Title));
			var entries = On(() => form.Root.SelectMany(s => s).OfType<ValidatedEntryElement>().ToArray());
			// The first entry takes the seed's name and the second its variety, so the variety is
			// checked as "P9188".
			Host.Invoke(() => { entries[0].Value = "Corn P9188"; entries[1].Value = "P9188"; });
			Press(form, "Save");
			Assert.Same(list, Screen());
			Seed seed = Settings.currentFarm.GetSeedList(true, Settings.latestCropYear).Single();
			Assert.Equal("P9188", ((SeedNameAndVariety)seed.Item).variety);

			Do(() => Rows(list).OfType<RootElement>().Single(r => r.Caption == seed.GetName()).Selected());
			form = Screen();
			Host.Invoke(() => form.Root.OfType<MultilineSectionAndroid>().Single().Value = "early");
			Press(form, "Save");
			Assert.Equal("early", Settings.currentFarm.GetSeedList(true, Settings.latestCropYear).Single().Notes);

			// Adding a seeding operation that uses the seed to the first field of the latest crop
			// year puts the seed in use. InvalidateOptionsMenu rebuilds the menu, which then has
			// no Delete item.
			Field field = Settings.currentFarm.CropYears.Single(c => c.Year == Settings.latestCropYear).Fields[0];
			var sown = new SeedingSeed();
			sown.SetSeed(seed);
			Operation[] before = field.Operations;
			field.Operations = before.Concat(new[] { new Operation { Items = new OperationType[] { new Seeding { Seeds = new[] { sown } } } } }).ToArray();
			Host.Invoke(list.InvalidateOptionsMenu);
			Assert.DoesNotContain(Menu(list), i => i.Title == strings.Get("Delete"));

			// Restoring the original operations frees the seed again, so Delete comes back.
			field.Operations = before;
			Host.Invoke(list.InvalidateOptionsMenu);
			// The first Delete press leaves Delete disabled until a checkbox row is ticked. The
			// second press removes the ticked seed.
			Press(list, "Delete");
			Assert.False(Menu(list).Single(i => i.Title == strings.Get("Delete")).Enabled);
			Do(() => Rows(list).OfType<CheckboxElement>().Single().Selected());
			Press(list, "Delete");
			Assert.Empty(Settings.currentFarm.GetSeedList(false, Settings.latestCropYear));
			Assert.DoesNotContain("Corn P9188", File.ReadAllText(Path.Combine(Settings.folder, "farm.fmx")));
		}

		/// <summary>
		/// Tapping the list row opens a single alert dialog, and the choice at index item is
		/// pressed in it.
		/// </summary>
		static void Pick(RootElement list, int item)
		{
			Do(list.Selected);
			Do(() => ((AlertDialog)Host.Dialogs.Single()).Press(item));
		}

		[Fact]
		public void FieldIsChosenThenAnotherFarmIsDownloadedWithItsFieldsOnceLocalChangesAreGivenUp()
		{
			Assert.Equal("North", Settings.currentField.Level2LandNameKey);
			// Choice 1 of the fields list moves the current field from North to South.
			Pick(Rows(main).OfType<FieldsListElement>().Single(), 1);
			Assert.Equal("South", Settings.currentField.Level2LandNameKey);

			// An operation marked for insert counts as a local change, so switching farms must
			// first ask about it.
			Settings.currentFarm.CropYears.Single(c => c.Year == Settings.latestCropYear).Fields[0].Operations = new[] { new Operation { insert = true, insertSpecified = true } };
			Pick(Rows(main).OfType<FarmListElement>().Single(), 1);
			Assert.Equal(strings.Get("FarmDataUpdated"), On(() => ((AlertDialog)Host.Dialogs.Single()).Message));
			Assert.Equal("Ferme des Erables", Settings.GetFarmName());
			// Before the answer the farm is still Ferme des Erables. Pressing -2, Android's
			// negative button, gives up the local changes, and only then is Ferme du Lac
			// downloaded.
			Do(() => ((AlertDialog)Host.Dialogs.Single()).Press(-2));
			Assert.Equal(string.Format(strings.Get("FarmDownloaded"), "Ferme du Lac"), On(() => ((AlertDialog)Host.Dialogs.Single()).Message));
			Do(Host.Dialogs.Clear);
			Assert.Equal("Ferme du Lac", Settings.GetFarmName());
			Assert.Equal("Lakeside", Settings.currentField.Level2LandNameKey);
			// The new farm's single field, Lakeside, becomes both the current field and the only
			// row of the fields list.
			Assert.Equal(new[] { "Lakeside" }, On(() => Rows(main).OfType<FieldsListElement>().Single()[0].Elements.Select(e => e.Caption).ToArray()));
		}

		[Fact]
		public void FarmMapDrawsTheFieldsWithTheChosenOneOutlinedInRed()
		{
			Do(() => main.SelectItem(0));
			Do(() => Rows(main).OfType<StringElement>().Single(e => e.Caption == strings.Get("ShowMap")).Selected());
			var map = On(() => Host.Current) as GISActivity;
			Assert.NotNull(map);
			var polygons = On(() => Views(map.Window.Decor).OfType<Android.Gms.Maps.MapView>().Single().Map.Polygons.ToList());
			// The chosen field is drawn first and outlined in red, and the other field in white.
			// The red polygon's lowest latitude is 45.63 to six decimals.
			Assert.Equal(new[] { (int)Android.Graphics.Color.Red, (int)Android.Graphics.Color.White }, polygons.Select(p => p.StrokeColor));
			Assert.Equal(45.63, polygons[0].Points.Min(p => p.Latitude), 6);
		}

		[Fact]
		public void SamplingPointIsTakenInsideTheFieldOnlyAndRenamedFromItsInfoWindow()
		{
			Do(() => main.SelectItem(4));
			Press(main, "Add");
			Do(() => Rows(Screen()).OfType<StringElement>().Single(e => e.Caption == strings.Get("ShowMap")).Selected());
			var gis = (GISActivity)On(() => Host.Current);
			var buttons = On(() => Views(gis.Window.Decor).OfType<ImageButton>().ToList());
			var map = On(() => Views(gis.Window.Decor).OfType<Android.Gms.Maps.MapView>().Single().Map);
			// The map's image buttons are found by position, so a change in their order changes
			// which one is pressed.
			Do(() => buttons[2].PerformClick());
			// A fix at latitude 45.627 lies outside the field, so the point is refused with the
			// PointInField alert and no marker is added.
			Do(() => Android.Locations.LocationManager.SetFix(45.627, -72.958));
			Do(() => buttons[3].PerformClick());
			Assert.Contains(strings.Get("PointInField"), On(() => Host.Dialogs.OfType<AlertDialog>().Select(d => d.Message).ToList()));
			Do(Host.Dialogs.Clear);
			Assert.Empty(On(() => map.Markers.ToList()));

			Do(() => Android.Locations.LocationManager.SetFix(45.6315, -72.9578));
			Do(() => buttons[3].PerformClick());
			var marker = On(() => map.Markers.Single());
			// Tapping the marker's info window opens the point's edit screen, and saving there
			// returns to the same map.
			Do(() => map.TapInfoWindow(marker));
			var edit = (EditPointActivity)On(() => Host.Current);
			Host.Invoke(() => edit.Root.SelectMany(s => s).OfType<ValidatedEntryElement>().Single().Value = "Corner");
			Press(edit, "Save");
			Assert.Same(gis, On(() => Host.Current));
			GISSegment point = GISActivity.soiltest.GISOverlayData.LRPGISOverlay.l.Single();
			Assert.Equal("Corner", point.id);
			Assert.Equal(GISFeatureTypeEnum.P, point.type);
			Assert.Equal(45.6315, point.s[0].Y);
			Assert.True(GISActivity.soiltest.update);
			Assert.Equal("Corner", On(() => map.Markers.Single().Title));
			// A line segment placed ahead of the point in the overlay list checks that tapping the
			// info window and going back leaves the marker titled Corner.
			var fence = new GISSegment { id = "Fence", type = GISFeatureTypeEnum.L, s = new[] { new GISCoord { X = -72.958, Y = 45.631 }, new GISCoord { X = -72.957, Y = 45.632 } } };
			Host.Invoke(() => GISActivity.soiltest.GISOverlayData.LRPGISOverlay.l = new[] { fence, point });
			Do(() => map.TapInfoWindow(map.Markers.Single()));
			Do(Host.Back);
			Assert.Equal("Corner", On(() => map.Markers.Single().Title));

			Do(Host.Back);
			var form = Screen();
			// CreateGrid fills the soil test with more than one point. Y is latitude and X is
			// longitude, and every grid point must fall inside the box checked below.
			Do(() => Views(form.Window.Decor).OfType<Button>().Single(b => b.Text == strings.Get("CreateGrid")).PerformClick());
			Press(form, "Save");
			GISSegment[] points = Settings.currentFarm.CropYears.Single(c => c.Year == Settings.latestCropYear).Fields[0].ObservationsSoilTest.Single().GISOverlayData.LRPGISOverlay.l;
			Assert.True(points.Length > 1);
			Assert.All(points, p => Assert.InRange(p.s[0].Y, 45.63, 45.633));
			Assert.All(points, p => Assert.InRange(p.s[0].X, -72.96, -72.9555));
		}

		[Fact]
		public void StorageScreenShowsEachBinWithItsFillAndTheCropsItHolds()
		{
			Do(() => main.SelectItem(2));
			var bins = Rows(main).OfType<StorageElement>().ToList();
			// Each bin's caption is its name followed by its capacity in bushels.
			Assert.Equal(new[] { "Bin 1 (3000 bu)", "Bin 2 (1200 bu)" }, bins.Select(b => b.Caption));
			Do(() => bins[1].Selected());
			var screen = Screen();
			Assert.Equal("Bin 2 (1200 bu)", On(() => screen.Title));
			Assert.Equal(new[] { "Corn" }, Rows(screen).OfType<StringElement>().Select(e => e.Caption));
			// Bin 2 holds only corn, and its row gives the quantity 1200 bu as its value.
			Assert.Equal(new[] { "1200 bu" }, Rows(screen).OfType<StringElement>().Select(e => e.Value));
			Do(Host.Back);
			Assert.Same(main, On(() => Host.Current));
		}
	}
}
