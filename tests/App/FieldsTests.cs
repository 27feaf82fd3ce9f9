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
	public class FieldsTests : IDisposable
	{
		readonly MainController main;

		public FieldsTests()
		{
			Assert.NotNull(StandIns.Url);
			Settings.folder = Directory.CreateTempSubdirectory().FullName;
			Settings.credential = new Credential { username = "farmer@example.com", password = "Semis2017" };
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

		static List<Android.Views.MenuItem> Menu(Activity a)
		{
			return On(() => a.OptionsMenu.Items.Where(i => i.Visible).ToList());
		}

		static void Press(Activity a, string title)
		{
			var item = Menu(a).Single(i => i.Title == strings.Get(title));
			Assert.True(item.Enabled, title);
			Do(() => a.SelectMenuItem(item));
		}

		static AndroidViewController Screen()
		{
			return On(() => (AndroidViewController)Host.Current);
		}

		[Fact]
		public void SeedIsAddedEditedAndDeletedWhileUnusedFromTheInputsScreen()
		{
			Do(() => main.SelectItem(1));
			Do(() => Rows(main).OfType<RootElement>().Single(r => r.Caption == strings.Get("Seed").ToUpper()).Selected());
			var list = Screen();
			Press(list, "Add");
			var form = Screen();
			Assert.Equal(new[] { "Cancel", "Save" }.Select(strings.Get), Menu(form).OrderBy(i => i.Order).Select(i => i.Title));
			var entries = On(() => form.Root.SelectMany(s => s).OfType<ValidatedEntryElement>().ToArray());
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

			Field field = Settings.currentFarm.CropYears.Single(c => c.Year == Settings.latestCropYear).Fields[0];
			var sown = new SeedingSeed();
			sown.SetSeed(seed);
			Operation[] before = field.Operations;
			field.Operations = before.Concat(new[] { new Operation { Items = new OperationType[] { new Seeding { Seeds = new[] { sown } } } } }).ToArray();
			Host.Invoke(list.InvalidateOptionsMenu);
			Assert.DoesNotContain(Menu(list), i => i.Title == strings.Get("Delete"));

			field.Operations = before;
			Host.Invoke(list.InvalidateOptionsMenu);
			Press(list, "Delete");
			Assert.False(Menu(list).Single(i => i.Title == strings.Get("Delete")).Enabled);
			Do(() => Rows(list).OfType<CheckboxElement>().Single().Selected());
			Press(list, "Delete");
			Assert.Empty(Settings.currentFarm.GetSeedList(false, Settings.latestCropYear));
		}
	}
}
