/*
 * Lists the current field's harvests for the latest crop year, each shown through the root element
 * of a HarvestElement, and starts new harvests. BuildTable first runs from OnActivityCreated and
 * gives every element a callback that runs BuildTable again, so the list is rebuilt when that
 * element calls back. CreateNewHarvest makes a fresh harvest, rebuilds the list and hands the new
 * harvest's root to the view controller.
 */
using System;

using FMProMobileLibrairie;
using Android.Support.V4.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using MonoDroid.Dialog;
using FMProXml.fmx201701;
using System.Linq;

namespace Com.Lorlemex.Rplusm.App
{
	public class HarvestsViewControllerFragment : DialogFragment
	{
		#region Private variables

		private ListView v;
		private RootElementAndroid r;
		private AndroidViewController myViewController;

		#endregion

		public HarvestsViewControllerFragment(AndroidViewController controller)
		{
			RetainInstance = true;

			myViewController = controller;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			r = new RootElementAndroid();

			v = new ListView(Activity);

			return v;
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);

			v.Divider = null;
			v.DividerHeight = 0;

			BuildTable();
		}

		private void BuildTable(Harvest harvest = null)
		{
			r.Clear();

			r.Add(new sectionChamp());

			Harvest[] ps = new Harvest[0];
			var cy = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
			var l2land = cy.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
			if(l2land != null && l2land.Harvests != null)
			{
				ps = l2land.Harvests.OrderByDescending(o => o.StartDate).ThenBy(o => o.RowID).ToArray();
			}

			// Select is lazy, so each HarvestElement is made during the loop below; its callback
			// rebuilds with no harvest argument.
			var harvestElement = ps.Select(o => new HarvestElement(o, () =>
			{
				BuildTable();
				return;
			}, false))
			;
			Section s = new Section();
			foreach(HarvestElement s1 in harvestElement)
			{
				s1.myViewController = myViewController;
				RootElementAndroid r1 = s1.GetRootElement();
				r1.multiline = true;
				s.Add(r1);
			}
			
			if(harvest != null)
			{
				HarvestElement ei = new HarvestElement(harvest, () =>
				{
					BuildTable();
					return;
				}, false);
				ei.myViewController = myViewController;
				RootElementAndroid r2 = ei.GetRootElement();
				r2.multiline = true;
			}
			r.Add(s);
			var dv = new DialogHelper(Activity, v, r);
			dv.ReloadData();

		}
		public void CreateNewHarvest()
		{
			// The new harvest gets a fresh GUID as RowID, the insert flag, the current time as
			// start date and the farm's default area and yield units.
			Harvest harvest = new Harvest { RowID = Guid.NewGuid().ToString(), insert = true, insertSpecified = true, StartDate = FMPRODateTime.Now(), TotalAreaUnit = UnitUtility.DefaultAreaUnit(Settings.currentFarm), TotalYieldUnit = UnitUtility.DefaultInventoryUnit(true, Settings.currentFarm) };
			var cy = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
			var l2land = cy.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
			// Gives the field an empty harvest array when it has none, so later reads of Harvests
			// do not meet null.
			if(l2land.Harvests == null)
				l2land.Harvests = new Harvest[0];
			BuildTable(harvest);
			// The third argument is true here, unlike the list rows from BuildTable; its callback
			// also rebuilds the list.
			var ei = new HarvestElement(harvest, () => { BuildTable(); }, true);
			ei.myViewController = myViewController;
			// Passes the list root and the new harvest's root to the controller.
			myViewController.Activated(r, ei.GetRootElement());
		}

		/// <summary>
		/// Gets the delete count.
		/// </summary>
		/// <returns>The delete count.</returns>
		internal int GetDeleteCount()
		{
			Harvest[] ps = new Harvest[0];
			var cy = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
			var l2land = cy.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
			if(l2land != null && l2land.Harvests != null)
			{
				ps = l2land.Harvests.OrderByDescending(o => o.StartDate).ToArray();
			}

			// Counts harvests whose insert flag is set, the same set HarvestsDeleteFragment offers
			// as checkboxes; the ordering above does not change the count.
			return ps.Where(x => x.insert).Count();
		}
	}
}
