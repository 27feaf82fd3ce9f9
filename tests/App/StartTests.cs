/*
 * Defines the App test collection, registers the app with Host before any test runs, and checks
 * how the app starts. The module initializer adds the assembly holding Main, and those of its
 * references that are not Android or framework assemblies, to Host.AppAssemblies, and points Host
 * at the Resources folder beside the binaries. One test finds the launcher activity in
 * AndroidManifest.xml, launches it and checks the sign-in screen's rows. The other test presses
 * start and stop on TestsActivity and checks the recording file and the play toast.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Android.App;
using Android.Runtime;
using Com.Lorlemex.Rplusm.App;
using FMProMobileLibrairie;
using MonoDroid.Dialog;
using Xunit;

namespace FMPro.Tests.App
{
	/// <summary>
	/// Tests within one collection already run one after another; DisableParallelization also keeps
	/// this collection from running alongside any other.
	/// </summary>
	[CollectionDefinition("App", DisableParallelization = true)]
	public class AppCollection
	{
	}

	/// <summary>
	/// The host set up as the device sets it up: the app's assemblies and the Resources folder
	/// beside them. The resources are read once, so this runs before any test.
	/// </summary>
	static class AppHost
	{
		[ModuleInitializer]
		internal static void Init()
		{
			var app = typeof(Main).Assembly;
			Host.AppAssemblies.Add(app);
			foreach (var name in app.GetReferencedAssemblies().Where(n => n.Name != "Mono.Android" && !n.Name.StartsWith("System") && !n.Name.StartsWith("Microsoft") && n.Name != "netstandard"))
				Host.AppAssemblies.Add(System.Reflection.Assembly.Load(name));
			Host.ResourceDirectory = Path.Combine(AppContext.BaseDirectory, "Resources");
		}
	}

	[Collection("App")]
	public class StartTests
	{
		[Fact]
		public void ManifestLauncherStartsAndTheSignInScreenComesUpWithItsFields()
		{
			Settings.folder = Directory.CreateTempSubdirectory().FullName;
			XNamespace android = "http://schemas.android.com/apk/res/android";
			var manifest = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml"));
			var launcher = manifest.Descendants("activity").Single(a => a.Descendants("category").Any(c => (string)c.Attribute(android + "name") == "android.intent.category.LAUNCHER"));
			// TestsActivity's dot is dropped by TrimStart before FindActivity looks the name up; a
			// manifest name starting with a dot loses it, and a name without one is left
			// unchanged.
			var type = Host.FindActivity(((string)launcher.Attribute(android + "name")).TrimStart('.'));
			Assert.Equal(typeof(Main), type);

			Host.Start();
			Host.Launch(type);
			Assert.True(Host.WaitIdle(300, 20000));
			SignInDialog screen = null;
			Element[] rows = null;
			Host.Invoke(() =>
			{
				screen = Host.Activities.OfType<SignInDialog>().Single();
				rows = screen.Root.SelectMany(s => s).ToArray();
			});
			// Main is no longer among the activities once the sign-in screen is up.
			Assert.DoesNotContain(Host.Activities, a => a is Main);
			Assert.Equal(AppDelegate.TITLE, screen.Title);
			var entries = rows.OfType<ValidatedEntryElement>().ToArray();
			// The entry captions are the localized User and Password strings in upper case, and
			// only the second one is masked.
			Assert.Equal(new[] { strings.Get("User").ToUpper(), strings.Get("Password").ToUpper() }, entries.Select(e => e.Caption));
			Assert.False(entries[0].Password);
			Assert.True(entries[1].Password);
			Assert.Contains(rows, e => e is ButtonElement && e.Caption == strings.Get("SignIn"));
			Assert.Single(rows.OfType<ButtonElementDouble>());
			Assert.Equal(rows.Length + 2, screen.ListView.Adapter.Count);
			Host.Invoke(screen.Finish);
		}

		[Fact]
		public void TestBenchRecordsToTheSharedStorageThenPlaysTheRecordingBack()
		{
			Host.Start();
			Host.Launch(typeof(TestsActivity));
			Assert.True(Host.WaitIdle(300, 20000));
			Host.Invoke(() =>
			{
				var bench = Host.Activities.OfType<TestsActivity>().Single();
				bench.FindViewById<Android.Widget.Button>(Resource.Id.start).PerformClick();
				bench.FindViewById<Android.Widget.Button>(Resource.Id.stop).PerformClick();
				bench.Finish();
			});
			Assert.True(Host.WaitIdle(300, 20000));
			string recording = Path.Combine(AppContext.BaseDirectory, "sdcard", "test.3gpp");
			Assert.True(File.Exists(recording));
			Assert.Contains("[play " + recording + "]", Host.Toasts);
		}
	}
}
