/*
 * Shows the current field's soil-test observations for the latest crop year as a list in a dialog
 * fragment, and starts new ones. OnCreateView creates the list view and root element,
 * OnActivityCreated styles the list and calls BuildTable, and BuildTable fills the root from the
 * farm data in Settings. Each row's element gets a callback that calls BuildTable again, so any
 * change redraws the whole list. CreateNewObservationSoiltest builds a fresh observation and makes
 * sure the field exists in the crop year. It then passes the new observation's element to the view
 * controller through Activated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FMProXml.fmx201701;
using Com.Lorlemex.Rplusm;
using Com.Lorlemex.Rplusm.App;
using FMProMobileLibrairie;
using MonoDroid.Dialog;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Graphics;

namespace Com.Lorlemex.Rplusm.App
{
	public class ObservationsSoilTestViewControllerFragment : Android.Support.V4.App.DialogFragment
	{
		private Android.Widget.ListView v;
		AndroidViewController myViewController;
		private RootElementAndroid r;

		public ObservationsSoilTestViewControllerFragment(AndroidViewController controller) : base()
		{
			// Retaining the instance keeps myViewController when the activity is re-created;
			// OnCreateView still runs again and replaces r and v.
			this.RetainInstance = true;
			myViewController = controller;
		}
		
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// r and v exist only after this runs, and the fragment lifecycle calls
			// OnActivityCreated after it, so BuildTable can rely on them.
			r = new RootElementAndroid();
			v = new Android.Widget.ListView(this.Activity);
			return v;

		}
		
		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
			// Removes the separator lines between rows.
			v.Divider = null;
			v.DividerHeight = 0;
			BuildTable();
			
		}
		
		/// <summary>
		/// Clears and rebuilds r on every call; rows receive () =&gt; BuildTable(), so an edit in
		/// any row leads back here without an argument.
		/// </summary>
		private void BuildTable(ObservationSoilTest observation = null)
		{
			r.Clear();
			r.Add(new sectionChamp());
			ObservationSoilTest[] observations = new ObservationSoilTest[] {};
			// First throws when no crop year matches latestCropYear; a missing field only leaves
			// the observation section empty.
			var cropYear = (from y in Settings.currentFarm.CropYears where y.Year==Settings.latestCropYear select y).First();
			
			var field = (from l in cropYear.Fields where l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey select l).FirstOrDefault();
			if (field != null)
			{
				if (field.ObservationsSoilTest != null)
				{
					// Newest date first, and ties are ordered by RowID ascending.
					observations = field.ObservationsSoilTest.OrderByDescending(o => o.Date).ThenBy(o=>o.RowID).ToArray() ;
				}
			}
			
			var s = new Section ();
			// Rows flagged insert are listed before the rest, and each group keeps the sorted
			// order: sorted B(d2), A(insert,d1), C(insert,d0) is shown as A, C, B.
			foreach (ObservationSoilTestElement ss in  observations.Where(ob=>ob.insert).Select(o => new ObservationSoilTestElement(o,
			                                                                                                                         () => BuildTable())))
			                      {
				ss.myViewController = myViewController;
				var row = ss.GetRootElement();
				row.multiline = true;
				s.Add(row);
			}
			
			if (observation!=null)
			{
				var ssm = new ObservationSoilTestElement(observation, () => BuildTable());
				ssm.myViewController = myViewController;
				ssm.GetRootElement().multiline = true;
			}
			
			
			foreach (ObservationSoilTestElement ss in  observations.Where(ob=>!ob.insert).Select(o => new ObservationSoilTestElement(o, 
			                                                                                                                         () => BuildTable())))
			                                                        {
				ss.myViewController = myViewController;
				var row = ss.GetRootElement();
				row.multiline = true;
				s.Add(row);
			}
			
			
			
			
			r.Add(s);
			// Binds r to the list view, and ReloadData redraws it.
			var helper = new DialogHelper(this.Activity, v, r);
			helper.ReloadData();
		}
		
		/// <summary>
		/// The new observation gets a fresh GUID as RowID, has insert and insertSpecified set, and
		/// takes the current date.
		/// </summary>
		public void CreateNewObservationSoiltest()
		{
			var observationSoilTest= new ObservationSoilTest();
			observationSoilTest.RowID = System.Guid.NewGuid().ToString();
			observationSoilTest.insert = true;
			observationSoilTest.insertSpecified = true;
			observationSoilTest.Date = FMPRODateTime.Now();
			observationSoilTest.Samples = new List<SoilTestSample>().ToArray();
			List<SoilTestSample> samples = new List<SoilTestSample>();
			var sample = new SoilTestSample();
			List<SoilTestSampleNutrient> nutrients = new List<SoilTestSampleNutrient>();
			// Adds one nutrient entry per soil nutrient name, setting only the name reference.
			foreach (String nut in Settings.currentFarm.Setup.NutrientSetup.SoilNutrients)
			{
				if (Settings.currentFarm.Setup.NutrientSetup.Nutrients.Any(x => x.NutrientNameKey == nut))
				{
					var nutrient = (from x in Settings.currentFarm.Setup.NutrientSetup.Nutrients where x.NutrientNameKey == nut select x).First();
				}
				nutrients.Add(new SoilTestSampleNutrient { 
				             SoilNutrientNameRef = nut, 
				         });
			}
			sample.Nutrients = nutrients.ToArray();
			sample.Description = strings.Get("Sample");
			samples.Add(sample);
			observationSoilTest.Samples = samples.ToArray();
			// Throws if the latest crop year is missing; a missing field is appended by replacing
			// the Fields array with a longer copy.
			var cropYear = (from y in Settings.currentFarm.CropYears where y.Year==Settings.latestCropYear select y).First();
			var fields = cropYear.Fields.ToList();
			if ((from l in fields where l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey select l).Count() == 0)
			{
				fields.Add(new Field { 
				           Level2LandAndCropYearNameRef = Settings.currentField.Level2LandNameKey
				       });
				cropYear.Fields = fields.ToArray();
			}
			
			var field = (from l in cropYear.Fields where l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey select l).First();
			// Makes sure the field's observation list is not null.
			if (field.ObservationsSoilTest == null) field.ObservationsSoilTest = new ObservationSoilTest[]{};
			
			BuildTable(observationSoilTest);
			
			var newObsST = new ObservationSoilTestElement(observationSoilTest, () => BuildTable());
			newObsST.myViewController = myViewController;
			// The table is rebuilt first, then the controller receives r together with the new
			// observation's root element.
			myViewController.Activated(r, newObsST.GetRootElement(), null);
			
		}
		
		/// <summary>
		/// Returns null for null input instead of throwing.
		/// </summary>
		static string ToString(object obj)
		{
			if (obj == null)
				return null;
			
			return obj.ToString();
		}
		
		/// <summary>
		/// Counts the current field's observations flagged insert, giving zero when the field or
		/// its list is missing; the sort has no effect on the count.
		/// </summary>
		internal int GetDeleteCount()
		{			
			ObservationSoilTest[] observations = new ObservationSoilTest[] {};
			var cropYear = (from y in Settings.currentFarm.CropYears where y.Year==Settings.latestCropYear select y).First();
			
			var field = (from l in cropYear.Fields where l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey select l).FirstOrDefault();
			if (field != null)
			{
				if (field.ObservationsSoilTest != null)
				{
					observations = field.ObservationsSoilTest.OrderByDescending(o => o.Date).ToArray() ;
				}
			}

			return observations.Where(op => op.insert == true).Count();
		}
	}
	
}
