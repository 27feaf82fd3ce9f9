/*
 * Drives the account screens of the app through Host and checks what they leave in cloud.xml of
 * StandIns.DataFolder and in settings.xml of Settings.folder. The constructor copies the seed
 * account whose password is Semis2017 into cloud.xml under a fresh user name. It then gives
 * Settings a new empty temp folder, clears the static settings through Restart and starts Host.
 * Each step runs inside Host.Invoke and then waits for WaitIdle, either through Act or by polling
 * through Until. Dispose dismisses the dialogs and finishes the activities that are open at that
 * moment. The tests share the static Settings and the cloud.xml file, so they rely on the App
 * collection running them one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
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
	/// The account screens driven as a person would on the device: sign-in, sign-up, password
	/// recovery, the drawer's farm page, save to the cloud, help, change password and sign-out.
	/// </summary>
	[Collection("App")]
	public class AccountTests : IDisposable
	{
		// Each test signs in with its own copy of the seed account, so uploads of other tests
		// don't show here as local changes.
		readonly string User = "farmer" + Guid.NewGuid().ToString("N").Substring(0, 6) + "@example.com";
		/// <summary>
		/// Guids of the seed account's two farms: sign-in selects FirstFarm, and the farm picker
		/// switches to SecondFarm, the second name it lists.
		/// </summary>
		const string FirstFarm = "3f2b9c1e-6a54-4d0b-9e43-1c8a7d2e5f10";
		const string SecondFarm = "8d71e0a4-2c3f-4b5e-a6d9-0f4e3b2a1c97";

		// Each test is a fresh install: an empty personal folder, no credential and no farm.
		public AccountTests()
		{
			string unused = StandIns.Url;
			string path = Path.Combine(StandIns.DataFolder, "cloud.xml");
			XElement cloud = XElement.Load(path);
			// The account comes from seed/cloud.xml beside the test binaries, not from the data
			// folder, so its farms are as seeded whatever earlier tests uploaded; First throws if
			// no seed account has this password.
			var account = XElement.Load(Path.Combine(AppContext.BaseDirectory, "seed", "cloud.xml")).Elements("account").First(a => (string)a.Attribute("password") == "Semis2017");
			account.SetAttributeValue("user", User);
			// The cloud service loads cloud.xml again on every request, so the added account can
			// be used at once.
			cloud.Add(account);
			cloud.Save(path);
			// A new folder per test means no settings.xml is left over from an earlier test; the
			// wrong-password test relies on that file being absent.
			Settings.folder = Directory.CreateTempSubdirectory().FullName;
			Restart();
			Host.Start();
		}

		public void Dispose()
		{
			Host.Invoke(() =>
			{
				// ToArray takes a snapshot, so the loops do not enumerate the live collections
				// while items are dismissed or finished.
				foreach (var d in Host.Dialogs.ToArray()) d.Dismiss();
				foreach (var a in Host.Activities.ToArray()) a.Finish();
			});
			// Unlike Act, a false result from WaitIdle is not asserted here, so a slow teardown
			// does not fail the test.
			Host.WaitIdle(100, 5000);
		}

		// What a new process has before Main reads the saved settings.
		static void Restart()
		{
			// Settings.folder is left as it is, so after a restart the settings.xml written by the
			// previous sign-in is still there; the restart test depends on that.
			Settings.credential = new Credential();
			Settings.signedIn = false;
			Settings.currentFarm = null;
			Settings.currentField = null;
			Settings.farms = new System.Collections.Generic.Dictionary<string, string>();
			Settings.SetFarmGuid(null);
			Settings.fromLocal = false;
			Settings.FarmLastUpdate = null;
		}

		static void Act(Action a)
		{
			Host.Invoke(a);
			// A step that never settles fails the test here rather than at a later assertion.
			Assert.True(Host.WaitIdle(300, 20000));
		}

		static T Screen<T>() where T : Activity
		{
			Activity a = null;
			Host.Invoke(() => a = Host.Current);
			return Assert.IsAssignableFrom<T>(a);
		}

		static void Until(Func<bool> done)
		{
			var end = DateTime.UtcNow.AddSeconds(20);
			bool ok = false;
			// Each turn waits for Host to be idle before calling done on the test thread; ok keeps
			// the last result, so after 20 seconds without success the assertion fails, while a
			// condition already true on the first turn returns at once.
			while (!(ok = Host.WaitIdle(100, 20000) && done()) && DateTime.UtcNow < end)
				System.Threading.Thread.Sleep(50);
			Assert.True(ok);
		}

		// The message on screen, once it is up.
		static AlertDialog Message()
		{
			AlertDialog d = null;
			// ProgressDialog derives from AlertDialog, so it is excluded by type, and a dialog
			// without a message is skipped; the last match wins, so with two messages open the
			// newer one is returned.
			Until(() => (d = Host.Dialogs.ToArray().OfType<AlertDialog>().LastOrDefault(x => !(x is ProgressDialog) && x.Message != null)) != null);
			return d;
		}

		static string[] Texts<T>(Activity a) where T : TextView
		{
			string[] texts = null;
			Host.Invoke(() => texts = a.Window.Decor.Descendants().OfType<T>().Select(t => t.Text).ToArray());
			return texts;
		}

		static void Type(Activity a, params string[] values)
		{
			Host.Invoke(() =>
			{
				var fields = a.Window.Decor.Descendants().OfType<EditText>().ToArray();
				// Values fill the EditTexts in screen order: fewer values leave the other fields
				// untouched, as when only the user name is typed for recovery, and more values
				// than fields throw.
				for (int i = 0; i < values.Length; i++)
					fields[i].Text = values[i];
			});
		}

		static void Menu(Activity a, string title)
		{
			Act(() => a.SelectMenuItem(a.OptionsMenu.Items.Single(i => i.Title == title)));
		}

		static SignInDialog Launch()
		{
			Act(() => Host.Launch(typeof(Main)));
			return Screen<SignInDialog>();
		}

		static void Tap(Activity screen, string caption)
		{
			Act(() => screen.Window.Decor.Descendants().OfType<Button>().Single(b => b.Text == caption).PerformClick());
		}

		static MainController SignIn(string user, string password)
		{
			var screen = Launch();
			Type(screen, user, password);
			Tap(screen, strings.Get("SignIn"));
			return Screen<MainController>();
		}

		static XElement Account(string user)
		{
			// The file is read from disk each time, so it shows what the service saved after the
			// last request.
			return XElement.Load(Path.Combine(StandIns.DataFolder, "cloud.xml")).Elements("account").Single(a => (string)a.Attribute("user") == user);
		}

		[Fact]
		public void SignInOpensTheFarmPageOnTheFirstFarmAndSavesTheCredential()
		{
			var main = SignIn(User, "Semis2017");
			Assert.True(Settings.signedIn);
			Assert.Equal(FirstFarm, Settings.GetFarmGuid());
			// The farm page title is the first farm's name followed by the latest crop year in
			// parentheses.
			Assert.Contains(Texts<TextView>(main), t => t == "Ferme des Erables (" + Settings.latestCropYear + ")");
			var saved = XElement.Load(Path.Combine(Settings.folder, "settings.xml"));
			Assert.Equal(User, (string)saved.Element("username"));
			Assert.Equal("Semis2017", (string)saved.Element("password"));
		}

		[Fact]
		public void AWrongPasswordShowsTheSignInErrorAndStays()
		{
			var screen = Launch();
			Type(screen, User, "wrong");
			Tap(screen, strings.Get("SignIn"));
			Assert.Equal(strings.Get("SignInError"), Message().Message);
			Assert.Same(screen, Screen<SignInDialog>());
			// Because the folder started empty, this shows that a failed sign-in writes no
			// settings at all.
			Assert.False(File.Exists(Path.Combine(Settings.folder, "settings.xml")));
		}

		[Fact]
		public void AnAccountWithoutFarmsIsToldSoAndStays()
		{
			// The account is made directly with SignUp and never gets a farm, which is what makes
			// sign-in answer NoFarmError.
			string user = "nofarm" + Guid.NewGuid().ToString("N").Substring(0, 6) + "@example.com";
			Assert.False(LorlemexCloudServices.SignUp(true, user, "pw1").Result.errorCode);
			var screen = Launch();
			Type(screen, user, "pw1");
			Tap(screen, strings.Get("SignIn"));
			Assert.Equal(strings.Get("NoFarmError"), Message().Message);
			Assert.Same(screen, Screen<SignInDialog>());
		}

		[Fact]
		public void RecoverPasswordMailsIt()
		{
			var screen = Launch();
			Type(screen, User);
			Tap(screen, strings.Get("RecoverPassword"));
			Assert.Equal(strings.Get("RecoverEmailSent"), Message().Message);
			Assert.Contains("Semis2017", File.ReadAllText(Path.Combine(StandIns.DataFolder, "mail", User + ".txt")));
		}

		[Fact]
		public void SignUpCreatesTheAccountAndReturnsToSignIn()
		{
			// A fresh name avoids the service's 412 answer for a user that already exists, a check
			// that ignores case.
			string user = "new" + Guid.NewGuid().ToString("N").Substring(0, 6) + "@example.com";
			var screen = Launch();
			Tap(screen, strings.Get("Sign_Up"));
			var signUp = Screen<AndroidViewController>();
			Assert.IsNotType<SignInDialog>(signUp);
			Type(signUp, user, "Pass1234", "Pass1234");
			Menu(signUp, strings.Get("Save"));
			var shown = Message();
			Act(() => shown.Press(-1));
			Assert.Equal("Pass1234", (string)Account(user).Attribute("password"));
			// The very same SignInDialog instance is on top again, so sign-up went back to it
			// rather than opening a new sign-in.
			Assert.Same(screen, Screen<SignInDialog>());
		}

		[Fact]
		public void PickingAnotherFarmDownloadsAndSelectsIt()
		{
			var main = SignIn(User, "Semis2017");
			ListView list = null;
			Host.Invoke(() => list = main.Window.Decor.Descendants().OfType<ListView>().First(l => l.Descendants().OfType<TextView>().Any(t => t.Text == strings.Get("SelectFarm"))));
			// The click goes to the direct child row of the list that holds the SelectFarm text,
			// not to a TextView nested inside it.
			Act(() => list.ClickRow(list.Descendants().First(v => v.Parent == list && v.Descendants().OfType<TextView>().Any(t => t.Text == strings.Get("SelectFarm")))));
			var pick = Host.Dialogs.OfType<AlertDialog>().Last();
			Assert.Equal(new[] { "Ferme des Erables", "Ferme du Lac" }, pick.Items);
			// Index 1 is Ferme du Lac, in the item order asserted above.
			Act(() => pick.Press(1));
			Assert.Equal(string.Format(strings.Get("FarmDownloaded"), "Ferme du Lac"), Message().Message);
			Assert.Equal(SecondFarm, Settings.GetFarmGuid());
			// The chosen farm is also written to settings.xml, so it survives a restart.
			Assert.Equal(SecondFarm, (string)XElement.Load(Path.Combine(Settings.folder, "settings.xml")).Element("farmGuid"));
		}

		[Fact]
		public void SaveToCloudUploadsTheFarm()
		{
			var main = SignIn(User, "Semis2017");
			Menu(main, strings.Get("SaveToCloud"));
			Assert.False(Message().Message.Contains(strings.Get("NetworkError")));
			var farm = Account(User).Elements("farm").Single(f => (string)f.Attribute("guid") == FirstFarm);
			// The service writes uploaded in round-trip format; Parse gives local time and
			// ToUniversalTime brings it back, so the difference is the real age of the upload.
			Assert.True(DateTime.UtcNow - DateTime.Parse((string)farm.Attribute("uploaded")).ToUniversalTime() < TimeSpan.FromMinutes(1));
		}

		[Fact]
		public void TheFarmPageWarnsOfAnotherDevicesUpload()
		{
			SignIn(User, "Semis2017");
			// No NewData warning is up right after sign-in, so the one checked below comes from
			// the change made here.
			Assert.DoesNotContain(Host.Dialogs.ToArray().OfType<AlertDialog>(), d => d.Message == strings.Get("NewData"));
			string path = Path.Combine(StandIns.DataFolder, "cloud.xml"), before = File.ReadAllText(path);
			XElement cloud = XElement.Load(path);
			// The rf answer says new when the stored upload time, cut to whole seconds, is after
			// the dt the app sends; a minute ahead of now puts it after the sign-in just made.
			cloud.Elements("account").Single(a => (string)a.Attribute("user") == User).Elements("farm").Single(f => (string)f.Attribute("guid") == FirstFarm).SetAttributeValue("uploaded", DateTime.UtcNow.AddMinutes(1).ToString("o"));
			cloud.Save(path);
			try
			{
				Act(() => FlyoutNavigationMenu.navigation.SelectItem(0));
				Assert.Equal(strings.Get("NewData"), Message().Message);
			}
			finally
			{
				// The earlier text goes back even when the assertion fails, which also drops
				// anything the service saved to the file in the meantime.
				File.WriteAllText(path, before);
			}
		}

		[Fact]
		public void HelpShowsTheHelpAndPrivacyRows()
		{
			var main = SignIn(User, "Semis2017");
			Act(() => FlyoutNavigationMenu.navigation.SelectItem(10));
			var texts = Texts<TextView>(main);
			Assert.Contains(strings.Get("Help"), texts);
			Assert.Contains(strings.Get("PrivacyPolicy"), texts);
		}

		[Fact]
		public void ChangePasswordChecksTheCurrentOneThenChangesItInTheCloudAndOnTheDevice()
		{
			var main = SignIn(User, "Semis2017");
			// On the change-password page the three fields take the current, the new and the
			// confirmed password.
			Act(() => FlyoutNavigationMenu.navigation.SelectItem(12));
			Type(main, "wrong", "Nouveau1", "Nouveau1");
			Menu(main, strings.Get("Save"));
			Assert.Equal(strings.Get("InvalidCurrentPassword"), Message().Message);
			var shown = Message();
			Act(() => shown.Press(-1));
			Type(main, "Semis2017", "Nouveau1", "Nouveau1");
			Menu(main, strings.Get("Save"));
			Assert.Equal(string.Format(strings.Get("ChangePasswordSucceded"), User), Message().Message);
			Assert.Equal("Nouveau1", (string)Account(User).Attribute("password"));
			// The saved credential changes too, so a restart fills in the new password.
			Assert.Equal("Nouveau1", (string)XElement.Load(Path.Combine(Settings.folder, "settings.xml")).Element("password"));
		}

		[Fact]
		public void SignOutForgetsThePasswordAndReturnsToSignIn()
		{
			SignIn(User, "Semis2017");
			Act(() => FlyoutNavigationMenu.navigation.SelectItem(11));
			// Polls for up to 20 seconds until the sign-in screen is on top.
			Until(() => Host.Current is SignInDialog);
			var screen = Screen<SignInDialog>();
			Assert.False(Settings.signedIn);
			var saved = XElement.Load(Path.Combine(Settings.folder, "settings.xml"));
			Assert.Equal(User, (string)saved.Element("username"));
			// Sign-out keeps the user name but empties the saved password, and the sign-in
			// screen's first field is filled from the kept name.
			Assert.Equal("", (string)saved.Element("password"));
			Assert.Equal(User, Texts<EditText>(screen)[0]);
		}

		[Fact]
		public void SignOutWithUnsavedChangesAsksFirstAndNoReturnsToTheFarmPage()
		{
			var main = SignIn(User, "Semis2017");
			// The insert mark is the same change mark the cloud strips on upload, so the farm now
			// has unsaved changes; Fields[0] needs that crop year to have at least one field.
			Settings.currentFarm.CropYears.First(c => c.Year == Settings.latestCropYear).Fields[0].Harvests = new[] { new global::FMProXml.fmx201701.Harvest { insert = true, insertSpecified = true } };
			Act(() => FlyoutNavigationMenu.navigation.SelectItem(11));
			var question = Message();
			Assert.Equal(strings.Get("FarmDataUpdated2"), question.Message);
			Act(() => question.Press(-1));
			Assert.True(Settings.signedIn);
			Assert.Contains(Texts<TextView>(Screen<MainController>()), t => t.EndsWith(" (" + Settings.latestCropYear + ")"));
		}

		[Fact]
		public void ARestartKeepsTheCredentialAndTheFarmAndTheFarmPageOpensBeforeSignIn()
		{
			SignIn(User, "Semis2017");
			// Dispose closes every screen and Restart clears the static settings, while
			// Settings.folder keeps the saved file.
			Dispose();
			Restart();

			var screen = Launch();
			Assert.Equal(new[] { User, "Semis2017" }, Texts<EditText>(screen));
			Assert.Equal(FirstFarm, Settings.GetFarmGuid());
			// The crash handler's restart: the farm page before the farm list is downloaded.
			Act(() => Host.Launch(typeof(MainController)));
			var main = Screen<MainController>();
			// Without the downloaded farm list the farm name is empty, leaving only a space and
			// the crop year in parentheses.
			Assert.Contains(Texts<TextView>(main), t => t == " (" + Settings.latestCropYear + ")");
			// Launching MainController did not leave a second one behind.
			Assert.Single(Host.Activities.OfType<MainController>());
		}
	}
}
