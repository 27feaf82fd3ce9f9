/*
 * Shows every operation of the current field in the latest crop year as an element and starts the
 * editor for a new one. Each row is an OperationElement whose callback calls BuildTable again, so
 * changes made through a row redraw the whole list. CreateNewOperation builds a fresh inserted
 * operation and hands its root element to the view controller. GetDeleteCount counts operations
 * flagged insert straight from the settings data.
 */
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using FMProMobileLibrairie;
using MonoDroid.Dialog;
using Android.Support.V4.App;
using Android.Graphics.Drawables;
using FMProXml.fmx201701;

namespace Com.Lorlemex.Rplusm.App
{
	public class OperationsViewControllerFragment : DialogFragment
	{
		ListView v = null;
		AndroidViewController myViewController = null;
		RootElementAndroid r; 

		public OperationsViewControllerFragment (AndroidViewController controller)
		{
			RetainInstance = true;
			myViewController = controller;
		}

		#region implemented abstract members of ViewController

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			r = new RootElementAndroid ();
			v = new ListView (Activity);

			return v;
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);

			v.Divider =  null;
			v.DividerHeight = 0;
			BuildTable ();
		}



		void BuildTable(Operation operation = null)
		{   
			r.Clear ();
			r.Add (new sectionChamp());
			FMProXml.fmx201701.Operation[] operations = new FMProXml.fmx201701.Operation[0];
			CropYear cropYear = Settings.currentFarm.CropYears.Where (y => y.Year == Settings.latestCropYear).First();
			Field Level2Land = cropYear.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
			if (Level2Land != null && Level2Land.Operations != null) {
				// Newest start date first, ties ordered by RowID; for example two operations on
				// one date with RowIDs "a1" and "b2" list "a1" first.
				operations = Level2Land.Operations.OrderByDescending (o => o.StartDate).ThenBy (oo => oo.RowID).ToArray ();
			}
			r.Caption = string.Format (strings.Get("Operations") + " [{0}]", Settings.currentField.Level2LandNameKey);

			// Operations
			var views =
				operations.Select(o => new OperationElement(o, () => { BuildTable(); }, false)).ToList();

			Section sec = new Section();
			foreach (var view in views)
			{
				view.myViewController = myViewController;
				var s = view.GetRootElement();
				s.multiline = true;
				sec.Add (s);
			}

			{
				if (operation != null) {
					Operation op = operation;
					var other = new OperationElement(op, () => { BuildTable(); }, false);
					other.myViewController = myViewController;
					var e = other.GetRootElement();
					e.multiline = true;
				}

				// An empty section is left out, so a field with no operations shows only the
				// sectionChamp.
				if(sec.Count > 0){
					r.Add (sec);
				}

				DialogHelper  d = new DialogHelper (Activity,v,r);
				d.ReloadData ();
			}

		}
		public void CreateNewOperation ()
		{
			// A new GUID gives the operation a unique RowID; insert is set with insertSpecified,
			// and it starts now with no items and the farm's default area unit.
			Operation o = new Operation { RowID = Guid.NewGuid ().ToString (), insert = true, insertSpecified = true, StartDate = FMPRODateTime.Now (), Items = new OperationType[0], TotalAreaUnit = UnitUtility.DefaultAreaUnit (Settings.currentFarm) };
			BuildTable (o);
			var oe = new OperationElement (o, () => { BuildTable (); }, true);
			oe.myViewController = myViewController;
			// Activated receives the list root and the root of the element built with the true
			// flag.
			myViewController.Activated (r, oe.GetRootElement ());
		}

		/// <summary>
		/// Returns null for a null object instead of throwing.
		/// </summary>
		static string ToString (object obj)
		{
			if (obj == null) 
			{ 
				return null; 
			} 

			return obj.ToString ();
		}


		internal int GetDeleteCount ()
		{
			FMProXml.fmx201701.Operation[] operations = new FMProXml.fmx201701.Operation[0];

			CropYear cropYear = Settings.currentFarm.CropYears.Where (y => y.Year == Settings.latestCropYear).First();
			Field Level2Land = cropYear.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
			if (Level2Land != null && Level2Land.Operations != null) {
				operations = Level2Land.Operations.OrderByDescending (o => o.StartDate).ToArray ();
			}
			// Counts operations flagged insert, not ticked ones; the sorting does not change the
			// count, and First above throws if the crop year or field is missing.
			return operations.Where(op => op.insert == true).Count();
		}

		#endregion
	}



}
