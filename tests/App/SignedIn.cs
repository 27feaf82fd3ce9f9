/*
 * Base class for tests that need a signed-in app. The constructor gives Settings a fresh temp
 * folder and the seed credential, clears the current farm and starts Host. It then launches Main,
 * selects the sign-in button element and keeps the single MainController in main. On runs code on
 * the Host thread, and Do does the same and then waits for idle; the other helpers read a screen's
 * element rows and its visible menu items. Dispose clears the dialogs, finishes the activities and
 * drops the farm state again.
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
using MonoDroid.Dialog;
using Xunit;

namespace FMPro.Tests.App
{
	/// <summary>
	/// A signed-in app, started as a person starts it: sign-in with the seed account of the cloud
	/// stand-in, then the main screen with its drawer.
	/// </summary>
	public abstract class SignedIn : IDisposable
	{
		protected readonly MainController main;

		protected SignedIn()
		{
			Assert.NotNull(StandIns.Url);
			Settings.folder = Directory.CreateTempSubdirectory().FullName;
			Settings.credential = new Credential { username = "farmer@example.com", password = "Semis2017" };
			Settings.currentFarm = null;
			Settings.FarmLastUpdate = null;
			Host.Start();
			Host.Launch(typeof(Main));
			Idle();
			// Selected is called on the sign-in screen's button element itself, not through a view
			// click.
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

		protected static void Idle()
		{
			Assert.True(Host.WaitIdle(300, 20000));
		}

		protected static T On<T>(Func<T> f)
		{
			T r = default(T);
			Host.Invoke(() => r = f());
			return r;
		}

		protected static void Do(Action a)
		{
			Host.Invoke(a);
			Idle();
		}

		protected static IEnumerable<View> Views(View v)
		{
			// Pre-order walk: a view comes before its children, and each group's children follow
			// in index order.
			yield return v;
			var g = v as ViewGroup;
			if (g != null)
				for (int i = 0; i < g.ChildCount; i++)
					foreach (var d in Views(g.GetChildAt(i)))
						yield return d;
		}

		/// <summary>The rows of the screen's element lists, in order.</summary>
		protected static List<Element> Rows(Activity a)
		{
			return On(() =>
			{
				var rows = new List<Element>();
				// Rows of every ListView backed by a DialogAdapter are appended in tree order, so
				// on a screen with two lists the first list's rows come first.
				foreach (var adapter in Views(a.Window.Decor).OfType<ListView>().Select(l => l.Adapter).OfType<DialogAdapter>())
					for (int i = 0; i < adapter.Count; i++)
						rows.Add(adapter.ElementAt(i));
				return rows;
			});
		}

		protected static List<Android.Views.MenuItem> Menu(Activity a)
		{
			return On(() => a.OptionsMenu.Items.Where(i => i.Visible).ToList());
		}

		protected static void Press(Activity a, string title)
		{
			var item = Menu(a).Single(i => i.Title == strings.Get(title));
			// A disabled item fails the test, with the title as the message, instead of being
			// selected.
			Assert.True(item.Enabled, title);
			Do(() => a.SelectMenuItem(item));
		}

		protected static AndroidViewController Screen()
		{
			return On(() => (AndroidViewController)Host.Current);
		}
	}
}
