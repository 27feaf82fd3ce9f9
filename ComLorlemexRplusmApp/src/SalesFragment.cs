/*
 * Lists every sale of the current crop year, oldest first, each as a multiline row that opens that
 * sale's editor. Each sale element gets BuildTable as its callback, so a change inside the editor
 * rebuilds the whole list from Settings. CreateNewSale fills in a new sale with defaults, makes
 * sure the crop year has a sales array, rebuilds the list and opens an editor for the new sale
 * through the controller. GetDeleteCount reads the sales from Settings, not from the list on
 * screen.
 */
using System;
using System.Linq;
using Com.Lorlemex.Rplusm.App;
using Android.App;
using Android.Content;
using Android.Support.V4.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.OS;
using MonoDroid.Dialog;
using FMProMobileLibrairie;
using FMProXml.fmx201701;

namespace Com.Lorlemex.Rplusm.App
{
	class SalesFragment : Android.Support.V4.App.DialogFragment
	{
		ListView v;
		AndroidViewController myViewController;
		RootElementAndroid r;
		
		public SalesFragment(AndroidViewController controller) : base()
		{
			// Keeps this fragment instance when the activity is recreated, so the controller
			// reference survives.
			this.RetainInstance = true;
			this.myViewController = controller;
		}
		
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
		                                  Bundle savedInstanceState)
		{
			r = new RootElementAndroid();
			v = new ListView(this.Activity);
			return v;
		}
		
		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
			v.Divider = null;
			v.DividerHeight = 0;
			BuildTable();
		}

		public void BuildTable(Sale sale = null)
		{
				r.Clear();

				Sale[] oper = new Sale[0];
				CropYear y = Settings.currentFarm.CropYears
					.Where(x => x.Year == Settings.latestCropYear).First();
				if(y.Sales != null)
				{
					oper = y.Sales;
				}
				
				r.Caption = strings.Get("Sales");
				var operSection = new Section();
				
				//add existing records
				foreach(var s in oper.OrderBy(x => x.DateCreated).ThenBy(o => o.RowID))
				{
					// The callback rebuilds the whole list with no argument.
					var se = new SaleElement(s, delegate { BuildTable(); }, false);
					se.myViewController = myViewController;

					var elementRoot = se.GetRootElement();
					
					elementRoot.multiline = true;
					operSection.Add(elementRoot);
				}				
				//add new record
				if(sale != null)
				{
					var newSE = new SaleElement(sale, delegate {BuildTable();}, false);
					newSE.myViewController = myViewController;
					var rootElem = newSE.GetRootElement();
					rootElem.multiline = true;
				}
				
				r.Add(operSection);

				var dv = new DialogHelper(this.Activity, v, r);
				dv.ReloadData();
		}

		public void CreateNewSale()
		{
			var so = new Sale();
			// With insert set, the sale counts in GetDeleteCount and gets a checkbox in the delete
			// list. Its new GUID is the key the delete list uses to find it.
			so.insert                   = true;
			so.insertSpecified          = true;
			so.RowID                    = System.Guid.NewGuid().ToString();
			so.DateCreated              = FMPRODateTime.ToUnspecifiedTime(DateTime.Now);
			so.MoisturePercent			= 0;
			so.ProteinPercent			= 0;
			// The amount unit comes from the farm's default inventory unit. Prices, amounts and
			// percentages start at zero.
			so.AmountUnit               = UnitUtility.DefaultInventoryUnit(true, Settings.currentFarm);
			so.GrossAmount              = 0;
			so.InitialPrice             = 0;
			so.DeductionAmount          = new decimal?[0];
			so.RebateAmount             = new decimal?[0];
			so.Lots                     = new Lot[0];
			so.Storage                  = new SaleStorage[0];
			so.AdjustmentPrice          = 0;
			so.DeductionAmount          = new decimal?[0];
			var app = Settings.currentFarm.CropYears
				.Where(y => y.Year == Settings.latestCropYear).First();
			// Makes sure the crop year has a non-null Sales array before the list is rebuilt.
			if(app.Sales == null)
			{
				app.Sales = new Sale[0];
			}
			this.BuildTable(so);
			var ne = new SaleElement(so, delegate {BuildTable();}, true) {myViewController = myViewController};
			// Opens the editor for the new sale, with the list root as its parent.
			myViewController.Activated(r, ne.GetRootElement(), null);
		}

		internal int GetDeleteCount()
		{
			Sale[] oper = new Sale[0];
			CropYear y = Settings.currentFarm.CropYears
				.Where(x => x.Year == Settings.latestCropYear).First();
			if(y.Sales != null)
			{
				oper = y.Sales;
			}
			// Counts sales still flagged as insert. For example, with three sales of which one is
			// new, the result is 1. These are the same sales the delete list shows with
			// checkboxes.
			return oper.Where(x => x.insert).Count();
		}
	}
}
