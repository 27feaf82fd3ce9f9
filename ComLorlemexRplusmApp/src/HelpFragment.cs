using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Support.V4.App;
using Android.Graphics;
using Android.Views;
using Android.Graphics.Drawables;

using MonoDroid.Dialog;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class HelpFragment:Android.Support.V4.App.DialogFragment
	{
		/// <summary>
		/// Each id goes to one HtmlElement and is compared in its callback, so the two values must
		/// stay distinct.
		/// </summary>
		const int helpId = 1;
		const int polycyId = 2;

		ListView v;
		AndroidViewController myViewController;

		private RootElement r;
		private static ActionDelegate hf;

		public HelpFragment(AndroidViewController controller)
		{
			RetainInstance=true;
			myViewController = controller;
			r = new RootElement ();
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			v = new ListView(Activity);
			return v;		
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);

			// Setting the divider to null and its height to 0 removes the lines between rows.
			v.Divider=null;
			v.DividerHeight=0;
		
		}

		public override void OnResume ()
		{
			base.OnResume ();
			BuildTable ();
		}

		void BuildTable()
		{
			// Clearing first keeps repeated resumes from stacking duplicate sections onto the same
			// root.
			r.Clear ();

			r.Caption = strings.Get("Help");

			HtmlElement helpHtmlElement = new HtmlElement ((activity, id) => {
				if (id == helpId) {
					activity.ActionBar.SetBackgroundDrawable (new ColorDrawable (SkinUtility.Brun_FCC));
					// r.Caption is read when the callback runs, which gives the Help string set
					// above.
					AppDelegate.AddTitleToActionBar (activity.ActionBar, r.Caption);
					AppDelegate.SetWidthBackArrow (activity);
				}
			}, strings.Get ("Help"), strings.GetURLHelp (), helpId);

			r.Add (new Section () {
				helpHtmlElement
			});


			HtmlElement polycyHtmlElement = new HtmlElement ((activity, id) => {
				if (id == polycyId) {
					activity.ActionBar.SetBackgroundDrawable (new ColorDrawable (SkinUtility.Brun_FCC));
					AppDelegate.AddTitleToActionBar (activity.ActionBar, strings.Get("PrivacyPolicy"));
					AppDelegate.SetWidthBackArrow (activity);
				}
			}, strings.Get ("PrivacyPolicy"), strings.GetURLPrivacyPolicy(), polycyId);

			r.Add (new Section () {
				polycyHtmlElement
			});

			StringElement specialVersion = new StringElement("", strings.Get("Copyright"), 12);

			r.Add (new Section (strings.Get("About")) {
				specialVersion
			});


			// DialogHelper binds the root element to the ListView, and ReloadData then shows the
			// rebuilt sections.
			DialogHelper dialogHelper = new DialogHelper (Activity, v, r);
			dialogHelper.ReloadData ();
		}
	}

}
