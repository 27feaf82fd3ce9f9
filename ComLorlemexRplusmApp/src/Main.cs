/*
 * Launcher activity shown with the splash theme: it installs the crash handlers, loads the shared
 * settings and opens SignInDialog. NoHistory keeps it out of the back stack.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	[Activity (MainLauncher = true,Theme = "@style/Theme.Splash", NoHistory = true)]
	public class Main : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			AppDelegate.Ascertain(this);

			base.OnCreate (bundle);
			Settings.Load_commun();
			Intent mainIntent = new Intent(this, typeof(SignInDialog));
			this.StartActivity (mainIntent);
		}

	}
}
