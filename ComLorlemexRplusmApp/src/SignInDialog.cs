/*
 * A launcher-style sign-in screen with username and password entries, a sign-in button, a double
 * button for password recovery and sign-up, and a logo footer. OnCreate picks the UI language from
 * AppDelegate.langx and initialises shared app state. It then calls BuildTable before
 * AppDelegate.CurrentRoot is read from Root. Signing in copies the entries into
 * Settings.credential and checks them by downloading the farm list. Success saves the settings,
 * marks the user signed in and starts MainController. Recovery requires the username to be a valid
 * email, and sign-up opens SignUpDialog.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.OS;
using Android.Support.V4.App;
using System;
using Android.Widget;
using MonoDroid.Dialog;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	[Activity(MainLauncher = false, Label = "FM PRO Mobile", WindowSoftInputMode = SoftInput.AdjustPan)]
	public class SignInDialog : AndroidViewController
	{
		static bool firstTimeFlag=true;
		static ProgressDialog progressDialog;
		/// <summary>
		/// Static entries are replaced on every BuildTable, and the button callbacks read them at
		/// click time.
		/// </summary>
		static ValidatedEntryElement username; 
		static ValidatedEntryElement password;   
		ButtonElement BoutonLogIn;
		Bitmap bitmap;
		protected void StartSignIn()
		{


			FMProMobileLibrairie.Settings.credential.username=username.Value;
			FMProMobileLibrairie.Settings.credential.password=password.Value;
			password.Value = FMProMobileLibrairie.Settings.credential.password;
			CheckSignIn();
		}

		protected async void CheckSignIn()
		{
			progressDialog = ProgressDialog.Show (this, "", strings.Get("Processing"));

			// The farm-list download doubles as the credential check: an error code means sign-in
			// failed, and the service's message is shown.
			ErrorAndMessage err = await LorlemexCloudServices.DownloadFarmList (NetworkAccess.IsReachable(), FMProMobileLibrairie.Settings.credential);

			if (err.errorCode) {
				MessageBox.Show (err.errorMessage);
			} else {
				// The credentials copied by StartSignIn are saved here only on success; on failure
				// they stay in Settings.credential but are not saved by this method.
				FMProMobileLibrairie.Settings.Save_commun();
				FMProMobileLibrairie.Settings.signedIn = true;
				StartActivity (typeof(MainController));
			}

			progressDialog.Dismiss();
		}

		protected void StartSignUp()
		{
			// Sign-up opens as a separate activity, and this one stays on the back stack, so
			// finishing SignUpDialog returns here.
			var intent = new Intent(this, typeof(SignUpDialog));
			intent.PutExtra("title", strings.Get("Sign_Up"));
			intent.PutExtra("ismain", true);

			StartActivity (intent);
		}

		protected async void StartRecoverPassword()
		{
			// Recovery is keyed by the username field. For example, an empty field shows
			// EmailRequired, "abc" shows EnterValidEmail, and neither sends a request.
			if (username.Value == "") {
				MessageBox.Show (strings.Get ("EmailRequired"));
				return;
			}

			if (!FMProMobileLibrairie.Settings.IsValidEmail (username.Value)) {
				MessageBox.Show (strings.Get ("EnterValidEmail"));
				return;
			}

			progressDialog = ProgressDialog.Show (this, "", strings.Get("Processing"));
			ErrorAndMessage err = await LorlemexCloudServices.RecoverPassword(NetworkAccess.IsReachable(), username.Value);
			if (err.errorCode) {
				MessageBox.Show (err.errorMessage);
			} else {
				MessageBox.Show (strings.Get("RecoverEmailSent"));
			}

			progressDialog.Dismiss();

		}   

		protected override void OnCreate(Bundle bundle)
		{
			AppDelegate.Ascertain(this);
			// A null langx passes null language and context, "fr" selects French, and any other
			// value, such as "de", falls back to English.
			if (AppDelegate.langx == null) {
				AppDelegate.SetUILanguage(null, null);
			} else if (AppDelegate.langx == "fr") {
				AppDelegate.SetUILanguage("fr", this);
			} else {
				AppDelegate.SetUILanguage("en", this);
			}
			AppDelegate.Init(this);
			FMProXml.fmx201701.FmxSample.myViewController = this;
			AppDelegate.myViewController = this;
			ViewDidAppear(true);
			Settings_local.Init();

			// Root must be built before it is copied into AppDelegate.CurrentRoot on the next
			// line.
			BuildTable();
			AppDelegate.CurrentRoot = this.Root;
			BypassAncestorOnCreate(bundle);

			Title = AppDelegate.TITLE;
			this.ActionBar.SetDisplayShowHomeEnabled (true);
			Sherlock.ActionBar.SetIcon (new ColorDrawable (new Color (0, 0, 0, 1)));
			this.ActionBar.SetBackgroundDrawable (new ColorDrawable (SkinUtility.Brun_FCC));
			AppDelegate.AddTitleToActionBar (this.ActionBar, Title);


		}


		protected override void OnStart ()
		{
			base.OnStart ();
		}

		public override void ViewDidAppear(bool animated)
		{
			base.ViewDidAppear(animated);
		}

		public override bool OnCreateOptionsMenu(Xamarin.ActionbarSherlockBinding.Views.IMenu menu)
		{
			return false;
		}

		/// <summary>
		/// Without a base call the back button does nothing, so this screen cannot be left with it.
		/// </summary>
		public override void OnBackPressed ()
		{
		}

		void BuildTable()
		{
			BoutonLogIn = new ButtonElement(FMProMobileLibrairie.strings.Get("SignIn"), () => StartSignIn())
			{
			};
		


			username = new ValidatedEntryElement(FMProMobileLibrairie.strings.Get("User"), FMProMobileLibrairie.Settings.credential.username, 0, 64, false)
			{ 
				Hint = FMProMobileLibrairie.strings.Get("Enter_email_address") 
			};

			password = new ValidatedEntryElement(FMProMobileLibrairie.strings.Get("Password"), FMProMobileLibrairie.Settings.credential.password, 0, 16, false) 
			{ 
				Hint = FMProMobileLibrairie.strings.Get("Enter_password"), Password = true

			};


			// MessageBox gets this activity and the localised button labels here, before any
			// message on this screen can be shown.
			MessageBox.Init (this, 2131427418, FMProMobileLibrairie.strings.Get("Ok"), FMProMobileLibrairie.strings.Get("Cancel"), FMProMobileLibrairie.strings.Get ("Yes"), FMProMobileLibrairie.strings.Get("No"));

			ButtonElementDouble double_button = new ButtonElementDouble (FMProMobileLibrairie.strings.Get ("RecoverPassword"), FMProMobileLibrairie.strings.Get ("Sign_Up"), () => StartRecoverPassword (), () => StartSignUp ()); 


			RootElement login_elements = new RootElement ("Test Root Elem") { 
				new Section ("") {
					username,
					password,
					BoutonLogIn
				},
			
				new Section ("") {
					double_button
				}
			};

			// The logo is added only when the list has no footer views. It goes in with
			// AddContentView over the list: it spans the full width, has the bitmap's height, and
			// is pinned to the bottom of a full-screen RelativeLayout.
			if (ListView.FooterViewsCount == 0) {
				bitmap = getGoodLogo ();

				var logoLayout = new LinearLayout (this);
				var logoParams = new RelativeLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, bitmap.Height);
				logoParams.AddRule (LayoutRules.AlignParentLeft);
				logoParams.AddRule (LayoutRules.AlignParentBottom);
				logoLayout.SetGravity (GravityFlags.CenterHorizontal);
				logoLayout.SetBackgroundColor (Color.Rgb (0, 71, 127));
				logoLayout.Orientation = Orientation.Horizontal;
				logoLayout.LayoutParameters = logoParams;

				var logoImage = new ImageView (this);
				logoImage.SetImageBitmap (bitmap);
				logoImage.SetScaleType (ImageView.ScaleType.CenterInside);
				logoLayout.AddView (logoImage);

				var footerLayout = new RelativeLayout (this);
				footerLayout.LayoutParameters = new RelativeLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
				footerLayout.AddView (logoLayout);
				AddContentView (footerLayout, footerLayout.LayoutParameters);
			}

			Reachability.myViewController = this;

			Root = login_elements;}

		/// <summary>
		/// Recycles and disposes the logo bitmap and clears the field; the null check makes
		/// repeated calls do nothing.
		/// </summary>
		void CleanImage ()
		{

			if (bitmap == null)
				return;
			bitmap.Recycle ();
			bitmap.Dispose ();
			bitmap = null;
			System.GC.Collect ();
		}


		private Bitmap getGoodLogo ()
		{
			int screenWidth = Resources.DisplayMetrics.WidthPixels;
			int screenHeight = Resources.DisplayMetrics.HeightPixels;

			return BitmapFactory.DecodeResource (this.Resources, 2130837645);


		}

		private int ConvertPixelsToDp (float pixelValue)
		{
			// Divides by the display density. For example, 300 pixels at density 2.0 gives 150 dp,
			// and the int cast drops any fraction.
			var dp = (int)((pixelValue) / Resources.DisplayMetrics.Density);
			return dp;
		}
	}
}
