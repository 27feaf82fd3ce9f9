/*
 * Shows the current field's harvests for the latest crop year as a list and deletes the ones the
 * user ticks. OnActivityCreated runs BuildTable only after OnCreateView has made the list view and
 * root. Each harvest with its insert flag set becomes a checkbox tagged with its RowID, and obl
 * gets a PortableHarvestElement for it under the same key. Every other harvest becomes a plain
 * text row. Delete looks up each ticked checkbox's tag in obl and calls DeleteHarvest, while
 * GetDeleteCount reports how many boxes are ticked.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

using Android.OS;
using Android.Widget;
using Android.Support.V4.App;
using Android.Views;
using MonoDroid.Dialog;

namespace Com.Lorlemex.Rplusm.App
{
	public class HarvestsDeleteFragment : DialogFragment
	{
		#region Private variables

		/// <summary>
		/// List view made in OnCreateView; BuildTable binds the root to it.
		/// </summary>
		private ListView v;
		/// <summary>
		/// Root of the dialog's sections, recreated in OnCreateView and cleared at the start of
		/// every BuildTable.
		/// </summary>
		private RootElementAndroid r;
		private AndroidViewController myViewController;

		#endregion

		/// <summary>
		/// Checkboxes are appended on every build; this list is cleared at the start of each
		/// rebuild, just as obl is replaced each time, so Delete only sees current checkboxes.
		/// </summary>
		private List<CheckboxElement> ch = new List<CheckboxElement>();
		/// <summary>
		/// Maps a harvest's RowID to the wrapper Delete calls; only checkbox rows are added, so
		/// each checkbox tag has an entry.
		/// </summary>
		private Dictionary<string, PortableHarvestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, EnumElement, NumericElement, RootElementAndroid, RadioGroup, RadioElement, InputNameRefElement,  ValidatedEntryElement, CalculatedStringElement, EnvironmentElement, HarvestStorageElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, StringElementImage, CheckboxElement, MultilineSectionAndroid, sectionChamp>> obl = new Dictionary<string, PortableHarvestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, EnumElement, NumericElement, RootElementAndroid, RadioGroup, RadioElement, InputNameRefElement, ValidatedEntryElement, CalculatedStringElement, EnvironmentElement, HarvestStorageElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, StringElementImage, CheckboxElement, MultilineSectionAndroid, sectionChamp>>();

		public HarvestsDeleteFragment(AndroidViewController controller)
		{
			// Keeps this fragment instance and its fields across configuration changes.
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

		private void BuildTable()
		{
			r.Clear();
			ch.Clear();

			r.Add(new sectionChamp());

			Harvest[] ps = new Harvest[0];
			// First throws if no crop year equals latestCropYear or no field matches the current
			// field's key.
			var cy = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
			var l2land = cy.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
			if(l2land != null && l2land.Harvests != null)
			{
				// Newest start date first; harvests with equal start dates fall back to RowID
				// order.
				ps = l2land.Harvests.OrderByDescending(o => o.StartDate).ThenBy(o => o.RowID).ToArray();
			}

			Section mySection = new Section();
			obl = new Dictionary<string, PortableHarvestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, EnumElement, NumericElement, RootElementAndroid, RadioGroup, RadioElement, InputNameRefElement, ValidatedEntryElement, CalculatedStringElement, EnvironmentElement, HarvestStorageElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, StringElementImage, CheckboxElement, MultilineSectionAndroid, sectionChamp>>();
			foreach(var op in ps.Where(h => h.insert))
			{
				CheckboxElement fe = new CheckboxElement(op.GetHarvestTitleReadableLabel(), false, op.GetHarvestStatusReadableLabel(), op.GetHarvestReadableLabel(), 50);
				fe.Tag = op.RowID;
				fe.InputOperationState = SyncState.Insert;
				fe.Click += () =>
				{
					// Each tick change makes the navigation activity rebuild its options menu.
					FlyoutNavigationMenu.navigation.InvalidateOptionsMenu();
				};
				ch.Add(fe);
				mySection.Add(fe);
				// Keyed by the same RowID as the tag, so a repeated RowID makes Add throw.
				obl.Add((string)fe.Tag, new PortableHarvestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, EnumElement, NumericElement, RootElementAndroid, RadioGroup, RadioElement, InputNameRefElement, ValidatedEntryElement, CalculatedStringElement, EnvironmentElement, HarvestStorageElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, StringElementImage, CheckboxElement, MultilineSectionAndroid, sectionChamp>(op, null));
			}
				
			foreach(var op in ps.Where(i => !i.insert))
			{
				StringElement sie = new StringElement(op.GetHarvestTitleReadableLabel(), op.GetHarvestStatusReadableLabel(), op.GetHarvestReadableLabel(), 43);
				// Sync when neither flag is set, otherwise the state of the first set flag, insert
				// checked before update.
				if((!op.insert && !op.update))
				{
					sie.InputOperationState = SyncState.Sync;
				} else
					if(op.insert)
				{
					sie.InputOperationState = SyncState.Insert;
				} else
					if(op.update)
				{
					sie.InputOperationState = SyncState.Update;
				}
				mySection.Add(sie);
			}

			r.Add(mySection);
				
			
			// Binds the rebuilt root to the list view and reloads so the new rows appear.
			var dv = new DialogHelper(Activity, v, r);
			dv.ReloadData();
		}

		public void Delete()
		{
			foreach(CheckboxElement checkbox in ch)
			{
				if(checkbox.Value)
				{
					// The tag always has an entry because the checkbox and its obl entry are added
					// in the same loop pass.
					obl[(string)checkbox.Tag].DeleteHarvest();
				}
			}
		}

		public int GetDeleteCount()
		{
			// Counts ticked checkboxes of the current build held in ch.
			return ch.Where(x => x.Value).Count();
		}
	}
}
