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
	public class RecordsTests : IDisposable
	{
		readonly MainController main;

		public RecordsTests()
		{
			Assert.NotNull(StandIns.Url);
			Settings.folder = Directory.CreateTempSubdirectory().FullName;
			Settings.credential = new Credential { username = "farmer@example.com", password = "Semis2017" };
			Settings.currentFarm = null;
			Settings.FarmLastUpdate = null;
			Host.Start();
			Host.Launch(typeof(Main));
			Idle();
			Host.Invoke(() => Host.Activities.OfType<SignInDialog>().Single().Root.SelectMany(s => s).OfType<ButtonElement>().Single(b => b.Caption == strings.Get("SignIn")).Selected());
			Idle();
			main = On(() => Host.Activities.OfType<MainController>().Single());
		}

		public void Dispose()
		{
			Host.Invoke(() =>
			{
				Host.Dialogs.Clear();
				foreach (var a in Host.Activities.ToList())
					a.Finish();
			});
			Idle();
			Settings.currentFarm = null;
			Settings.FarmLastUpdate = null;
		}

		static void Idle()
		{
			Assert.True(Host.WaitIdle(300, 20000));
		}

		static T On<T>(Func<T> f)
		{
			T r = default(T);
			Host.Invoke(() => r = f());
			return r;
		}

		static void Do(Action a)
		{
			Host.Invoke(a);
			Idle();
		}

		static IEnumerable<View> Views(View v)
		{
			yield return v;
			var g = v as ViewGroup;
			if (g != null)
				for (int i = 0; i < g.ChildCount; i++)
					foreach (var d in Views(g.GetChildAt(i)))
						yield return d;
		}

		/// <summary>The rows of the screen's element lists, in order.</summary>
		static List<Element> Rows(Activity a)
		{
			return On(() =>
			{
				var rows = new List<Element>();
				foreach (var adapter in Views(a.Window.Decor).OfType<ListView>().Select(l => l.Adapter).OfType<DialogAdapter>())
					for (int i = 0; i < adapter.Count; i++)
						rows.Add(adapter.ElementAt(i));
				return rows;
			});
		}

		static void Press(Activity a, string title)
		{
			var item = On(() => a.OptionsMenu.Items.Where(i => i.Visible).ToList()).Single(i => i.Title == strings.Get(title));
			Do(() => a.SelectMenuItem(item));
		}

		static AndroidViewController Screen()
		{
			return On(() => (AndroidViewController)Host.Current);
		}

		static Field Field()
		{
			return Settings.currentFarm.CropYears.Single(c => c.Year == Settings.latestCropYear).Fields.Single(f => f.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey);
		}

		[Fact]
		public void OperationWithSeedingIsAddedFromTheOperationsScreenAndListed()
		{
			Do(() => main.SelectItem(3));
			Press(main, "Add");
			var form = Screen();
			Do(() => Rows(form).OfType<CheckboxElement>().Single(c => c.Caption == strings.Get("Seeding")).Selected());
			Assert.Equal(2, On(() => Views(form.Window.Decor).OfType<TextView>().Count(t => t.Text == strings.Get("Seeding"))));
			Press(form, "Save");
			Operation op = Field().Operations.Single();
			Assert.IsType<Seeding>(op.Items.Single());
			Assert.Equal(UnitUtility.DefaultAreaUnit(Settings.currentFarm).Item.Value, op.TotalAreaUnit.Item.Value);
			Assert.Same(main, On(() => Host.Current));
			Assert.Contains(Rows(main), r => r is RootElement && r.Caption.Contains(strings.Get("Seeding")));
		}

		[Fact]
		public void HarvestWithoutCropIsAddedFromTheHarvestsScreenAndListed()
		{
			Do(() => main.SelectItem(8));
			Press(main, "Add");
			Press(Screen(), "Save");
			Harvest harvest = Field().Harvests.Single();
			Assert.Null(harvest.Item);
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
			Press(form, "Save");
			Assert.Empty(Settings.currentFarm.CropYears.Single(c => c.Year == Settings.latestCropYear).Sales);
			Assert.Same(form, On(() => Host.Current));
			Assert.Single(On(() => Host.Dialogs.OfType<AlertDialog>().Where(d => d.Context == form).ToList()));
		}
	}
}
