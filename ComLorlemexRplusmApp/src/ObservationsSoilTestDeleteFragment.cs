/*
 * Lists the soil test observations of the current field in the latest crop year as a dialog, and
 * deletes the ones the user checks. BuildTable turns each locally inserted observation into a
 * checkbox keyed by its RowID, and every other observation into a plain row showing its sync
 * state. Delete and GetDeleteCount read the same checkbox list, so they act on whatever the last
 * build produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

using MonoDroid.Dialog;

using FMProMobileLibrairie;
using FMProXml.fmx201701;

namespace Com.Lorlemex.Rplusm.App
{
	public class ObservationsSoilTestDeleteFragment : Android.Support.V4.App.DialogFragment
	{
		#region   Variables       
		ListView v;

		AndroidViewController myViewController;

		/// <summary>
		/// Holds only the checkboxes, which BuildTable creates just for observations with insert
		/// set, so only those can ever be deleted here.
		/// </summary>
		List<CheckboxElement> ch = new List<CheckboxElement>();
		RootElementAndroid r;
		/// <summary>
		/// Maps each checkbox's RowID tag to the wrapper that performs the deletion; Delete looks
		/// items up here.
		/// </summary>
		Dictionary<string, PortableObservationSoilTestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, CheckboxElement, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, NumericElement, MessageBox, StringElementAndroid, ButtonElement, Area, Coord, ImageSection, StringElementImage, MultilineSectionAndroid, sectionChamp,RootElementAndroid>> obl = new Dictionary<string, PortableObservationSoilTestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, CheckboxElement, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, NumericElement, MessageBox, StringElementAndroid, ButtonElement, Area, Coord, ImageSection, StringElementImage, MultilineSectionAndroid, sectionChamp, RootElementAndroid>>();
		#endregion

		public ObservationsSoilTestDeleteFragment (AndroidViewController controller) : base()
		{
			// Keeps this instance across configuration changes, so the controller survives.
			this.RetainInstance = true;
			this.myViewController = controller;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// A fresh root is made with each view; BuildTable fills it once the activity exists.
			r = new RootElementAndroid();
			this.v = new ListView(this.Activity);
			return v;
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);
			v.Divider  = null;
			v.DividerHeight = 0;
			BuildTable();
		}

		private void BuildTable(){
			// Clearing both the root and the checkbox list stops a rebuild from duplicating rows
			// or leaving stale checkboxes that Delete would still act on.
			r.Clear();
			ch.Clear();
			r.Add(new sectionChamp());
			ObservationSoilTest[] obs = new ObservationSoilTest[] { };
			CropYear cy = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
			Field f = cy.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
			// obs stays empty when the field has no observation list; otherwise newest dates come
			// first, with ties ordered by RowID.
			if(f != null && f.ObservationsSoilTest != null)
				obs = f.ObservationsSoilTest.OrderByDescending(o => o.Date).ThenBy(o => o.RowID).ToArray();


			Section secOP = new Section();

			obl = new Dictionary<string, PortableObservationSoilTestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, CheckboxElement, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, NumericElement, MessageBox, StringElementAndroid, ButtonElement, Area, Coord, ImageSection, StringElementImage, MultilineSectionAndroid, sectionChamp, RootElementAndroid>>();

			foreach(ObservationSoilTest op in obs.Where(ob => ob.insert == true)){
				var chke = new CheckboxElement(LabelUtility.GetObservationTitleReadableLabel(op), false, "", LabelUtility.GetObservationSoilTestReadableLabel(op));	
				chke.InputOperationState = SyncState.Insert;
				// The RowID tag is later cast back to string to key obl; a repeated RowID would
				// make Dictionary.Add throw.
				chke.Tag = op.RowID;
				// Each toggle invalidates the navigation activity's options menu so it is rebuilt
				// with the new selection.
				chke.Click += () => {
					FlyoutNavigationMenu.navigation.InvalidateOptionsMenu();
				};	
				ch.Add(chke);
				secOP.Add(chke);
				obl.Add((string)chke.Tag, new PortableObservationSoilTestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, CheckboxElement, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, NumericElement, MessageBox, StringElementAndroid, ButtonElement, Area, Coord, ImageSection, StringElementImage, MultilineSectionAndroid, sectionChamp, RootElementAndroid>(op, null));
			}
			foreach(ObservationSoilTest op in obs.Where(op => op.insert == false)){
				var s = new StringElement(LabelUtility.GetObservationTitleReadableLabel(op), "", LabelUtility.GetObservationSoilTestReadableLabel(op));	
				// Untouched observations show as Sync and edited ones as Update; these rows have
				// no checkbox and cannot be selected.
				if(op.insert == false && op.update == false){
					s.InputOperationState = SyncState.Sync;
				}else if(op.insert == true){
					s.InputOperationState = SyncState.Insert;
				}else if(op.update == true){
					s.InputOperationState = SyncState.Update;
				}
				secOP.Add(s);
			}
			r.Add(secOP);
			// DialogHelper binds root r to list view v, and ReloadData draws the sections.
			DialogHelper d = new DialogHelper (this.Activity, this.v, r);
			d.ReloadData();
		}


		/// <summary>
		/// Deletes the observation behind each checked box through its wrapper; unchecked boxes are
		/// skipped, and the table is not rebuilt here.
		/// </summary>
		public void Delete(){
			foreach(CheckboxElement ce in this.ch){
				if(ce.Value == true){
					var item = (this.obl[(string)ce.Tag]);
					item.DeleteObservation();
				}
			}
		}

		/// <summary>
		/// Counts checked boxes, e.g. two of five checked gives 2; an empty list gives 0.
		/// </summary>
		public int GetDeleteCount(){
			return (from x in this.ch where x.Value == true select x).Count();
		}
	}
}
