/*
 * Shows the weather observations of the current field for the latest crop year in a dialog, so the
 * user can tick locally inserted ones and delete them. OnCreateView makes a bare list view and
 * root element. OnActivityCreated removes the dividers and calls BuildTable, which puts checkbox
 * rows for observations flagged insert and plain rows for the rest into one section. BuildTable
 * also refills ch and obl, keyed by row ID, so Delete and GetDeleteCount act on the checkboxes of
 * the latest build.
 */
namespace Com.Lorlemex.Rplusm.App {
	using System.Collections.Generic;
	using System.Linq;
	using FMProMobileLibrairie;
	using FMProXml.fmx201701;
	using Android.OS;
	using Android.App;
	using Android.Graphics;
	using MonoDroid.Dialog;
	using Android.Content;
	using Android.Widget;
	using Android.Support.V4.App;
	using Android.Views;
	using System;
	using Android.Media;



	public class ObservationsWeatherDeleteFragment : Android.Support.V4.App.DialogFragment {

		/// <summary>
		/// RetainInstance keeps this fragment across configuration changes; the controller is
		/// handed on to the editor element BuildTable may create.
		/// </summary>
		public ObservationsWeatherDeleteFragment( AndroidViewController controller ) {
			RetainInstance = true;
			myViewController = controller;


		}

		ListView v;
		AndroidViewController myViewController;
		RootElementAndroid r;
		/// <summary>
		/// Cleared at each BuildTable call, so counts and deletes see only the checkboxes of the
		/// current build.
		/// </summary>
		List<CheckboxElement> ch = new List<CheckboxElement>();
		/// <summary>
		/// Maps each checkbox Tag, the observation RowID, to a wrapper whose DeleteObservation is
		/// what Delete calls; it is replaced at every build.
		/// </summary>
		Dictionary<string, PortableObservationWeatherElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, MultilineSectionAndroid, NumericElement, RootElementAndroid, RadioGroup, RadioElement, sectionChamp>> obl = new Dictionary<string, PortableObservationWeatherElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, MultilineSectionAndroid, NumericElement, RootElementAndroid, RadioGroup, RadioElement, sectionChamp>>();

		public override View OnCreateView( LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState ) {
			r = new RootElementAndroid();
			v = new ListView( Activity );
			return  v;
		}

		public override void OnActivityCreated( Bundle savedInstanceState ) {
			base.OnActivityCreated( savedInstanceState );
			v.Divider = null;
			v.DividerHeight = 0;
			BuildTable();
		}

		void BuildTable( ObservationWeather observation = null ) {
			r.Clear();
			r.Add( new sectionChamp() );
			ObservationWeather[] observations = new ObservationWeather[ 0 ];
			// First throws when no crop year matches, so the current farm must hold one for the
			// latest crop year.
			CropYear cy = Settings.currentFarm.CropYears.Where( y => y.Year == Settings.latestCropYear ).First();

			Field field = cy.Fields.Where( l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey ).First();
			// Observations are ordered newest date first, with equal dates ordered by ascending
			// RowID.
			if ( field != null && field.ObservationsWeather != null )
				observations = field.ObservationsWeather.OrderByDescending( o => o.Date ).ThenBy( o => o.RowID ).ToArray();


			Section ss = new Section();
			ch.Clear();
			obl = new Dictionary<string, PortableObservationWeatherElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, MultilineSectionAndroid, NumericElement, RootElementAndroid, RadioGroup, RadioElement, sectionChamp>>();
			foreach ( var p in observations.Where( ob => ob.insert ) ) {
				CheckboxElement c = new CheckboxElement( LabelUtility.GetObservationTitleReadableLabel( p ), false, "", LabelUtility.GetObservationWeatherReadableLabel( p ), 50 );
				// The RowID becomes the key in obl, so a duplicate RowID among inserted
				// observations makes Add throw.
				c.Tag = p.RowID;
				c.InputOperationState = SyncState.Insert;
				// Each tick invalidates the navigation options menu so it is rebuilt from the new
				// checkbox state.
				c.Click += delegate {
					FlyoutNavigationMenu.navigation.InvalidateOptionsMenu();
				};

				ch.Add( c );
				ss.Add( c );
				obl.Add( ( string ) c.Tag, new PortableObservationWeatherElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, MultilineSectionAndroid, NumericElement, RootElementAndroid, RadioGroup, RadioElement, sectionChamp>( p, null ) );
			}
			{

				// When an observation is passed, an editor for it is shown; its callback reruns
				// BuildTable without an argument, which drops the editor.
				if ( observation != null ) {
					ObservationWeatherElement ow = new ObservationWeatherElement( observation, delegate {
						BuildTable();
					} );
					ow.myViewController = myViewController;
					ss.Add( ow.GetRootElement() );
				}

				foreach ( var p in observations.Where( op => !op.insert ) ) {
					StringElement c = new StringElement( LabelUtility.GetObservationTitleReadableLabel( p ), "", LabelUtility.GetObservationWeatherReadableLabel( p ), 43 );
					// A row with neither flag is shown as synced and one flagged update as
					// updated.
					if ( !p.insert && !p.update )
						c.InputOperationState = SyncState.Sync;
					else if ( p.insert )
						c.InputOperationState = SyncState.Insert;
					else if ( p.update )
						c.InputOperationState = SyncState.Update;

					ss.Add( c );
				}
				r.Add( ss );
				// The helper binds the rebuilt root to the list view, and ReloadData makes the new
				// rows appear.
				DialogHelper dh = new DialogHelper( Activity, v, r );
				dh.ReloadData( );

			}


		}

		/// <summary>
		/// Deletes only ticked observations and leaves the table as it is; with three boxes of
		/// which two are ticked, two deletions run.
		/// </summary>
		public void Delete() {
			foreach ( var c in ch ) {
				if ( c.Value ) {
					obl[ ( string ) c.Tag ].DeleteObservation();


				}
			}
		}

		/// <summary>
		/// Counts ticked boxes of the current build.
		/// </summary>
		public int GetDeleteCount() {
			return ch.Where( x => x.Value ).Count();
		}
	}
}
