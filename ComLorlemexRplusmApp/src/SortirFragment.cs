/*
 * Signs the user out as soon as the fragment is constructed. If Settings.Changed reports changes,
 * a yes/no box appears with SignOutOK passed to it, and a No answer sends the menu back to the
 * Logo page. SignOutOK shows a progress dialog and then, on a background thread, clears the
 * sign-in state.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Support.V4.App;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Text;

using MonoDroid.Dialog;
using FMProMobileLibrairie;


namespace Com.Lorlemex.Rplusm.App
{
	public class SortirFragment : Android.Support.V4.App.Fragment
	{
		AndroidViewController myViewController;
		public static ProgressDialog progressDialog;

		public SortirFragment(AndroidViewController controller)
		{
			RetainInstance=true;
			myViewController = controller;

			if (Settings.Changed ()) {
				MessageBoxResult cr = MessageBox.Show (strings.Get ("FarmDataUpdated2"), strings.Get ("Warning"), MessageBoxButton.YesNo, SignOutOK, null, false, () => FlyoutNavigationMenu.navigation.SelectItem (PageNavigator.Page.Logo)); 

				// This handles a No returned directly from Show and stops before any sign-out
				// happens.
				if (cr == MessageBoxResult.No) {
					FlyoutNavigationMenu.navigation.SelectItem (PageNavigator.Page.Logo);
					return;
				}
			} else 
				SignOutOK ();
		}

		void SignOutOK()
		{
			progressDialog = ProgressDialog.Show (FlyoutNavigationMenu.navigation, "", strings.Get("Processing"));
			// The flag and password are cleared before saving, so the saved settings keep neither,
			// and only then is the sign-in activity started.
			new System.Threading.Thread (new System.Threading.ThreadStart (delegate {
				Settings.signedIn=false;
				Settings.credential.password = "";
				Settings.Save_commun (null, null);
				progressDialog.Dismiss ();
				myViewController.StartActivity (typeof(SignInDialog));
			})).Start ();
		}
	}
}
