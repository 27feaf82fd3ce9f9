/*
 * Edits a map point held in the static `Annotation`. The caller sets these statics, and the
 * matching observation, before starting the activity. BuildTable shows the point's name and its
 * first coordinate. Saving writes only the name back, into `Annotation.id`, and flags the
 * observation of type `TypeObservation` as updated. An empty name is refused, so the activity
 * stays open.
 */
using System;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using FMProMobileLibrairie;
using Xamarin.ActionbarSherlockBinding.App;
using Xamarin.ActionbarSherlockBinding.Views;
using MonoDroid.Dialog;
using FMProXml;
using FMProXml.fmx201701;

namespace Com.Lorlemex.Rplusm.App 
{
	[Activity(MainLauncher = false, Label="FM PRO Mobile", WindowSoftInputMode = global::Android.Views.SoftInput.AdjustPan)]
	public class EditPointActivity : AndroidViewController 
	{
		/// <summary>
		/// Picks which observation static Sauvegarder marks as updated; that static must be
		/// non-null.
		/// </summary>
		public static ObservationType TypeObservation;
		public static ObservationSoilTest soiltest = null;
		public static ObservationPest pest = null;
		public static ObservationOther other = null;
		public static ObservationWeather weather = null;
		public static GISSegment Annotation;
		
		private static ValidatedEntryElement NomPoint;
		private static StringElement Latitude;
		private static StringElement Longitude;
				
		private enum Menuchoice : int
		{
			Cancel = 0, Save = 1, Ok = 2
		}

		protected override void OnCreate(Bundle bundle) 
		{
			AppDelegate.Ascertain (this);
			// With no language chosen, SetUILanguage is called with nulls; otherwise French or
			// English is set.
			if (AppDelegate.langx == null) {
				AppDelegate.SetUILanguage (null, null);
			} else if (AppDelegate.langx == "fr") {
				AppDelegate.SetUILanguage ( "fr", this);
			} else {
				AppDelegate.SetUILanguage ( "en", this);
			}
			AppDelegate.myViewController=this;
			this.ViewDidAppear (true);
			AppDelegate.CurrentRoot=this.Root;
			BypassAncestorOnCreate(bundle);
			base.OnCreate(bundle);
		}
		
		public override bool OnCreateOptionsMenu(IMenu menu) 
		{
			// Item ids 0 and 1 are the ones OnOptionsItemSelected switches on.
			menu.Add(0, 0, 0, strings.Get("Cancel")).SetShowAsAction((int)global::Android.Views.ShowAsAction.Always);
			menu.Add(0, 1, 0, strings.Get("Save")).SetShowAsAction((int)global::Android.Views.ShowAsAction.Always);
			return true;
		}

		public override void ViewDidAppear(bool animated)
		{
			base.ViewDidAppear (animated);
			this.BuildTable ();
		}

		public override bool OnOptionsItemSelected(IMenuItem p0) 
		{
			switch (p0.ItemId) 
			{
				case 0:
					GISActivity.IfRecenter = false;
					this.Finish ();
					return true;
				case 1:
					Sauvegarder();
					// Sauvegarder has already shown the empty-name message, so the activity stays
					// open.
					if (NomPoint.Value == "")
						return true;
					GISActivity.IfRecenter = false;
					this.Finish ();
					return true;
				default:
					return base.OnOptionsItemSelected(p0);
			}
		}
		
		protected void Sauvegarder()
		{
            // An empty name is rejected and nothing is changed; the caller then keeps the
            // activity open.
            if (NomPoint.Value == "")
            {
                MessageBox.Show(strings.Get("NomPointEmpty"));
                return;
            }
			Annotation.id = NomPoint.Value;
			switch(TypeObservation)
			{
				case ObservationType.ObservationSoilTest:
					// Setting `updateSpecified` alongside `update` makes XmlSerializer write the
					// `update` flag.
					soiltest.update=true;
					soiltest.updateSpecified = true;
					break;
				case ObservationType.ObservationPest:
					pest.update=true;
					pest.updateSpecified = true;
					break;
				case ObservationType.ObservationOther:
					other.update=true;
					other.updateSpecified = true;
					break;
				case ObservationType.ObservationWeather:
					weather.update=true;
					weather.updateSpecified = true;
					break;
			}
		}
		
		private void BuildTable()
		{
			RootElement rootElement = null;
			NomPoint = new ValidatedEntryElement(strings.Get("NomPoint"), Annotation.id, EntryType.String, 64, false);
			// Latitude is the Y and longitude the X of the first point in `s`; Sauvegarder does
			// not read either one back.
			Latitude = new StringElement(strings.Get("Latitude"), Annotation.s [0].Y.ToString(), StringElement.KeyType.Telephone);
			Longitude = new StringElement(strings.Get("Longitude"), Annotation.s [0].X.ToString(), StringElement.KeyType.Telephone);
			rootElement = new RootElement(strings.Get("RenommerPoint"))
			{ 
				new Section()
				{
					NomPoint
					,Latitude
					,Longitude
				}
			};
			Root = rootElement;
		}
	}

	static class DensityExtensions
	{
		/// <summary>
		/// One shared instance, refilled on every call.
		/// </summary>
		static readonly DisplayMetrics displayMetrics = new DisplayMetrics();

		public static int ToPixels(this Context ctx, int dp)
		{
			var windowManager = ctx.GetSystemService(Context.WindowService).JavaCast<global::Android.Views.IWindowManager>();
			windowManager.DefaultDisplay.GetMetrics(displayMetrics);

			float scale = displayMetrics.Density;
			// Adding 0.5 before truncating rounds to the nearest pixel: 3 dp at density 1.5 gives
			// 4.5 + 0.5 = 5.
			return (int)((dp * scale) + 0.5f);
		}
	}
}
