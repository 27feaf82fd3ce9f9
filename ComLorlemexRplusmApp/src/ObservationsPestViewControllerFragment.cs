/*
 * Lists the current field's pest observations for the latest crop year in a retained dialog
 * fragment and starts new ones. OnCreateView makes the root element and ListView, then
 * OnActivityCreated removes the dividers and calls BuildTable, which reads the farm settings,
 * fills one section and binds it to the list through DialogHelper. Each row element gets a
 * callback that reruns BuildTable, so any change redraws the whole list. CreateNewObservationPest
 * makes sure the field and its observation array exist before handing a new element to the view
 * controller.
 */
using System;
using System.Linq;
using Android.App;
using MonoDroid.Dialog;
using FMProXml.fmx201701;
using Android.OS;
using Android.Widget;
using Android.Views;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class ObservationsPestViewControllerFragment : Android.Support.V4.App.DialogFragment
	{
		private ListView v;
		
		AndroidViewController myViewController;
		RootElementAndroid r;
		
		
		public ObservationsPestViewControllerFragment (AndroidViewController controller)
		{
			// Retaining the instance keeps myViewController across activity recreation, since the
			// controller arrives only through this constructor.
			base.RetainInstance = true;
			myViewController = controller;
		}
		
		
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			r = new RootElementAndroid ();
			v = new ListView (Activity);
			
			return v;
		}
		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);
			
			v.Divider = null;			
			v.DividerHeight = 0;
			BuildTable ();
		}

		private void BuildTable (ObservationPest observation = null)
		{
			// Clearing first lets the row callbacks rerun this method without stacking duplicate
			// sections.
			r.Clear ();

			r.Add (new sectionChamp ());			
						
			// all observations
			var total = new ObservationPest[] {};
			// First throws if no crop year equals latestCropYear, while a missing field or
			// observation array just leaves the list empty.
			var c = FMProMobileLibrairie.Settings.currentFarm.CropYears.Where (y=>y.Year == Settings.latestCropYear).First();
			var f = c.Fields.Where (l=>l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).FirstOrDefault();
			if (f != null && f.ObservationsPest!=null) {			
				// Newest first; equal dates fall back to RowID order, so repeated rebuilds keep
				// the same order.
				total = f.ObservationsPest.OrderByDescending(o=>o.Date).ThenBy(o=>o.RowID).ToArray ();
			}
			var o1 = new Section ();
			// Rows flagged insert are added first, then the unflagged rows follow in the same
			// section, and each group keeps the date order above.
			var obs1 = total.Where (ob=>ob.insert).Select (o=>new ObservationPestElement(o,()=>{BuildTable();}));
			
			
			foreach (var ob in obs1) {
				ob.myViewController = myViewController;
				var e = ob.GetRootElement();
				e.multiline=true;
				o1.Add (e);
				
			}			
			
			{
				if (observation != null) {
					var obsA = new ObservationPestElement (observation, ()=>{BuildTable();} );
					obsA.myViewController = myViewController;
					var e = obsA.GetRootElement ();
					e.multiline = true;
				}
				var oldEntriesString = FMProMobileLibrairie.strings.Get ("OldEntries2");
				var obs2 = total.Where (ob=>ob.insert==false).Select (o=>new ObservationPestElement(o,()=>{BuildTable();}));
				
				foreach (var ob in obs2) {
					ob.myViewController = myViewController;
					var e = ob.GetRootElement();
					e.multiline=true;
					o1.Add (e);
				}
			}
			r.Add (o1);
			
			
			// DialogHelper binds the rebuilt root to the ListView, and ReloadData refreshes what
			// it shows.
			var dh = new DialogHelper (Activity, v, r);
			dh.ReloadData ();
		}
		
		public void CreateNewObservationPest ()
		{
			ObservationPest observation = new ObservationPest ();
			
			observation.RowID = Guid.NewGuid ().ToString ();
			observation.insert=true;
			observation.insertSpecified=true;
			observation.Date = FMProMobileLibrairie.FMPRODateTime.Now();
			observation.Pests = new PestObserved[]{};
			
			var c = FMProMobileLibrairie.Settings.currentFarm.CropYears.Where (y=>y.Year == Settings.latestCropYear).First();
			var f = c.Fields.ToList();
			// Fields is an array, so a missing field is added by copying it to a list and writing
			// a new array back.
			if (f.Where (l=>l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).Count()==0) {
				f.Add(new Field{Level2LandAndCropYearNameRef=Settings.currentField.Level2LandNameKey});
				c.Fields = f.ToArray();
			}
			
			var l1 = c.Fields.Where (l=>l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
			if (l1.ObservationsPest==null) {
				l1.ObservationsPest = new ObservationPest[] {};
			}
			
			// The new observation is not put into the field's array here; it reaches the
			// controller only through the element passed to Activated.
			BuildTable (observation);
			var ok = new ObservationPestElement(observation,()=>{BuildTable();});
			ok.myViewController = myViewController;
			myViewController.Activated (this.r,ok.GetRootElement());
		}
		
		private static string ToString (object obj)
		{
			// A null argument stays null instead of becoming text.
			if (obj == null) {
				return null;
			}
			
			return obj.ToString ();
		}
		
		internal int GetDeleteCount ()
		{
			var total = new ObservationPest[] {};
			var c = FMProMobileLibrairie.Settings.currentFarm.CropYears.Where (y=>y.Year == Settings.latestCropYear).First();
			var f = c.Fields.Where (l=>l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).FirstOrDefault();
			if (f != null && f.ObservationsPest!=null) {			
				total = f.ObservationsPest.OrderByDescending(o=>o.Date).ToArray ();
			}
			// Only observations flagged insert for the current field are counted; the sort does
			// not change the count.
			return total.Where (op=>op.insert).Count();
		}
	}
}
