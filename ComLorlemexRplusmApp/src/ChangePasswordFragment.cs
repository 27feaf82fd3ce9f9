/*
 * A retained dialog fragment with three masked entries (current, new and repeated password) that
 * sends a password change to the cloud service. OnCreateView supplies a bare ListView. Each
 * OnResume rebuilds the RootElement and binds it to that ListView through DialogHelper.
 * ChangePassword reads the three static entries set by BuildTable, so it needs the fragment to
 * have resumed at least once. On success it stores and saves the new password, clears the entries
 * and sends navigation back to MainController.previousPosition.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Support.V4.App;
using Android.OS;
using MonoDroid.Dialog;
using Android.Views;
using Android.Widget;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class ChangePasswordFragment : Android.Support.V4.App.DialogFragment
	{
		ListView v;

		AndroidViewController myViewController;

		private RootElement r;


		/// <summary>
		/// Static, so every instance shares them; they always hold the entries from the latest
		/// BuildTable.
		/// </summary>
		static ValidatedEntryElement old_password; 
		static ValidatedEntryElement password; 
		static ValidatedEntryElement password2; 

		static ProgressDialog progressDialog;


		public ChangePasswordFragment(AndroidViewController controller)
		{
			// This is pretty important as otherwise it will be recreated from scratch upon activity recreation (when switching to landscape)
			RetainInstance = true;

			// For now lets just give the fragment a reference to its parent view controller and cast it where we use it.
			myViewController = controller;
			r = new RootElement ();
		}


		public async void ChangePassword ()
		{
			// The checks run in order (empty, mismatch, wrong current password), and the first
			// failure shows a message and stops before any network call.
			if (password.Value == "" || password2.Value == "" || old_password.Value == "") {
				MessageBox.Show(strings.Get("PasswordEmpty"));
				return;
			}

			if (password.Value != password2.Value)
			{

				MessageBox.Show (strings.Get ("PasswordNotIdenticalNew"));
				return;
			}


			// The current password is checked locally against the stored credential, so the
			// service is only contacted when it matches.
			if (FMProMobileLibrairie.Settings.credential.password != old_password.Value)
			{
				MessageBox.Show (strings.Get ("InvalidCurrentPassword"));
				return;

			}

			// The values are copied into locals before the await, so the request uses what was
			// entered when the call started.
			string old_pwd = old_password.Value, new_pwd = password.Value;

			progressDialog = ProgressDialog.Show (FlyoutNavigationMenu.navigation, "", strings.Get ("Processing"));
			ErrorAndMessage err = await LorlemexCloudServices.ChangePassword (NetworkAccess.IsReachable (), FMProMobileLibrairie.Settings.credential.username, old_pwd, new_pwd);
			progressDialog.Dismiss ();

			if (err.errorCode) {
				MessageBox.Show (err.errorMessage);
			} else {
				// The stored password changes only when the service reports no error, and
				// Save_commun then persists it.
				FMProMobileLibrairie.Settings.credential.password = new_pwd;
				MessageBox.Show (string.Format (strings.Get ("ChangePasswordSucceded"), FMProMobileLibrairie.Settings.credential.username));
				FMProMobileLibrairie.Settings.Save_commun ();
				old_password.Value = "";
				password.Value = "";
				password2.Value = "";
				FlyoutNavigationMenu.navigation.SelectItem (MainController.previousPosition);
			}

		}




		public override View OnCreateView(Android.Views.LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			v = new ListView(Activity);

			// AfterDescendants gives focus to the edit fields in the rows first; the ListView
			// takes focus only if none of them want it.
			v.DescendantFocusability = Android.Views.DescendantFocusability.AfterDescendants ;
			return v;
		}



		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated( savedInstanceState);
			v.Divider = null;
			v.DividerHeight = 0;
			FlyoutNavigationMenu.navigation.imm=(Android.Views.InputMethods.InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
			Activity.Window.SetSoftInputMode(SoftInput.MaskAdjust);
		}
	


		public override void OnResume ()
		{
			base.OnResume ();
			BuildTable();
		}



		void BuildTable()
		{

			// The old root is cleared and replaced, so each resume starts from a fresh form with
			// empty entries.
			r.Clear ();

			r = new RootElement (strings.Get ("Change_Password")) { 
				new Section () {
					(old_password = new ValidatedEntryElement(strings.Get("CurrentPassword"), "", 0, 16, false){ Password = true} ),
					(password = new ValidatedEntryElement(strings.Get("New_Password"), "", 0, 16, false) { Password = true} ) ,
					(password2 = new ValidatedEntryElement(strings.Get("Verify_Password"), "", 0, 16, false) { Password = true} )
				}
			};

			BuildValidateAndSaveDelegate ();

			var dh = new DialogHelper (Activity, v, r);


			dh.ReloadData();
		}





		void BuildValidateAndSaveDelegate ()
		{


			old_password.EntryEnded += delegate {
			};

			password.EntryEnded += delegate {
			};

			password2.EntryEnded += delegate {
			};




		}


	}
}
