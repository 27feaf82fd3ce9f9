/*
 * A sign-up activity with an email entry and two masked password entries, submitted from a Save
 * action-bar item or dropped with Cancel. OnCreate sets the UI language, then ViewDidAppear builds
 * the form into Root before AppDelegate.CurrentRoot reads it. CheckSignUp validates the entries
 * locally and calls the sign-up service. On success it stores and saves the new credentials while
 * leaving signedIn false, and closing the success message finishes the activity.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.OS;
using Android.Support.V4.App;
using System;
using FMProMobileLibrairie;
using Android.Widget;
using MonoDroid.Dialog;



namespace Com.Lorlemex.Rplusm.App
{
	[Activity(MainLauncher = false, Label = "FM PRO Mobile", WindowSoftInputMode = SoftInput.AdjustPan)]
	class SignUpDialog : AndroidViewController
	{
		static ProgressDialog progressDialog;

		/// <summary>
		/// The values serve as item ids, added in OnCreateOptionsMenu and matched in
		/// OnOptionsItemSelected.
		/// </summary>
		enum Menuchoice
		{
			Cancel=0,
			Save=1,
			Ok=2
		}
	
		static ValidatedEntryElement email; 
		static ValidatedEntryElement password;   
		static ValidatedEntryElement password2;   

		protected override void OnCreate(Bundle bundle)
		{
			AppDelegate.Ascertain(this);
			if (AppDelegate.langx == null) {
				AppDelegate.SetUILanguage(null, null);
			} else if (AppDelegate.langx == "fr") {
				AppDelegate.SetUILanguage("fr", this);
			} else {
				AppDelegate.SetUILanguage("en", this);
			}
			AppDelegate.myViewController = this;
			// ViewDidAppear calls BuildTable, so Root is set before it is copied to
			// AppDelegate.CurrentRoot.
			ViewDidAppear (true);

			AppDelegate.CurrentRoot = this.Root;
			BypassAncestorOnCreate(bundle);

			base.OnCreate(bundle);
		}

		public override bool OnCreateOptionsMenu(Xamarin.ActionbarSherlockBinding.Views.IMenu menu)
		{
			// The value 2 is Android's SHOW_AS_ACTION_ALWAYS, so both items always sit on the
			// action bar.
			menu.Add(0, (int) Menuchoice.Cancel, 0, strings.Get("Cancel")).SetShowAsAction(2);
			menu.Add(0, (int) Menuchoice.Save, 0, strings.Get("Save")).SetShowAsAction(2);

			return true;
		}



		public override void ViewDidAppear(bool animated)
		{
			base.ViewDidAppear(animated);
			BuildTable ();
		}

		void BuildTable()
		{
			RootElement login_elements = null;

			email = new ValidatedEntryElement(FMProMobileLibrairie.strings.Get("User"), "", 0, 64, false);
			password = new ValidatedEntryElement(FMProMobileLibrairie.strings.Get("Password"), "", 0, 16, false)
			{
				Password = true
			};

			password2 = new ValidatedEntryElement(FMProMobileLibrairie.strings.Get("Verify_Password"), "", 0, 16, false)
			{
				Password = true
			};


			login_elements = new RootElement(strings.Get("Sign_Up")) { 
				new Section("") {
					email,
					password,
					password2
				}
			};
				

			Root = login_elements;

		}

		public override bool OnOptionsItemSelected(Xamarin.ActionbarSherlockBinding.Views.IMenuItem p0)
		{
			switch(p0.ItemId)
			{
			case (int) Menuchoice.Cancel:
				{
					Finish();
					return true;
				}

			case (int) Menuchoice.Save:
				{
					StartSignUp();
					return true;
				}
			}
			// Any other id, such as the home button, goes to the base handler.
			return base.OnOptionsItemSelected (p0);	
		}



		protected void StartSignUp()
		{
			FMProMobileLibrairie.Settings.signedIn = false;
			CheckSignUp();
		}

		protected async void CheckSignUp()
		{
			// A single EmailEmpty message covers any of the three entries being empty, and the
			// checks stop at the first failure.
			if (email.Value == "" || password.Value == "" || password2.Value == "") {
				MessageBox.Show (FMProMobileLibrairie.strings.Get("EmailEmpty"));
				return;
			}

			if (!FMProMobileLibrairie.Settings.IsValidEmail (email.Value)) {
				MessageBox.Show (FMProMobileLibrairie.strings.Get("EnterValidEmail"));
				return;
			}

			if (password.Value != password2.Value) {
				MessageBox.Show (FMProMobileLibrairie.strings.Get("PasswordNotIdentical"));
				return;
			}

			progressDialog = ProgressDialog.Show (this, "", FMProMobileLibrairie.strings.Get("Processing"));

			ErrorAndMessage err = await LorlemexCloudServices.SignUp (NetworkAccess.IsReachable (), email.Value, password.Value);

			progressDialog.Dismiss ();


			if (err.errorCode) {
				MessageBox.Show (err.errorMessage);
			} else {
				FMProMobileLibrairie.Settings.credential.username = email.Value;
				FMProMobileLibrairie.Settings.credential.password = password.Value;


	
				// The OK callback calls Finish, so the activity closes only once the message is
				// acknowledged.
				MessageBox.Show (string.Format(FMProMobileLibrairie.strings.Get("SignedUpSucceded"), FMProMobileLibrairie.Settings.credential.username), "", MessageBoxButton.OK, () => this.Finish(), null, false);
	
				FMProMobileLibrairie.Settings.Save_commun();
				// signedIn stays false after sign-up; StartSignUp had already cleared it before
				// the request.
				FMProMobileLibrairie.Settings.signedIn = false;

			}


		}

	}
}
