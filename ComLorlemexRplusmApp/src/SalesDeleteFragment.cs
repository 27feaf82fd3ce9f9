/*
 * Shows the current crop year's sales in a list and deletes the ones the user picks. Sales still
 * flagged as insert get a checkbox, and every other sale is a plain row marked with its sync
 * state. BuildTable uses the root and list view made in OnCreateView, so it runs from
 * OnActivityCreated. It rebuilds the checkbox list and the lookup table together, keyed by each
 * sale's RowID, so Delete and GetDeleteCount only see the boxes from the latest build.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Com.Lorlemex.Rplusm.App;
using Android.App;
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
	public class SalesDeleteFragment : Android.Support.V4.App.DialogFragment
	{
		ListView v;
		AndroidViewController myViewController;
		RootElementAndroid r;
		List<CheckboxElement> ch = new List<CheckboxElement>();
		/// <summary>
		/// Maps each checkbox sale's RowID to the element whose DeleteSale removes it.
		/// Dictionary.Add throws if two insert sales share a RowID.
		/// </summary>
		Dictionary<string, PortableSaleElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, InputNameRefElement, RadioElement, NumericElement, ValidatedEntryElement, CalculatedStringElement, MessageBox, RootElementAndroid, RadioGroup, SaleStorageElement, MultilineSectionAndroid, ButtonElement>> obl = new Dictionary<string, PortableSaleElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, InputNameRefElement, RadioElement, NumericElement, ValidatedEntryElement, CalculatedStringElement, MessageBox, RootElementAndroid, RadioGroup, SaleStorageElement, MultilineSectionAndroid, ButtonElement>>();
		
		public SalesDeleteFragment(AndroidViewController controller) : base()
		{
			// Keeps this fragment instance when the activity is recreated, so the controller
			// reference passed here survives.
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
		
		void BuildTable()
		{
				r.Clear();
				
				var oper = new Sale[0];
				// First throws if no crop year matches Settings.latestCropYear.
				CropYear y = Settings.currentFarm.CropYears.Where(x => x.Year == Settings.latestCropYear).First();
				if(y.Sales != null)
				{
					oper = y.Sales;
				}
				
				Section operationSection = new Section();
				
				//Reset PortableOperation list
				obl = new Dictionary<string, PortableSaleElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, InputNameRefElement, RadioElement, NumericElement, ValidatedEntryElement, CalculatedStringElement, MessageBox, RootElementAndroid, RadioGroup, SaleStorageElement, MultilineSectionAndroid, ButtonElement>>();
				ch = new List<CheckboxElement>();
				
				
				//add new records
				foreach(var o in oper.Where(h => h.insert))
				{
					var cbe = new CheckboxElement(LabelUtility.GetSaleTitleReadableLabel(o), false, "", LabelUtility.GetSaleReadableLabel(o), 50);
					cbe.Tag = o.RowID;
					cbe.InputOperationState = SyncState.Insert;
					// Rebuilds the options menu after each toggle, so anything that reads
					// GetDeleteCount sees the new checked total.
					cbe.Click += delegate { FlyoutNavigationMenu.navigation.InvalidateOptionsMenu(); };
					
					ch.Add(cbe);
					
					operationSection.Add(cbe);
					
					//Add portable op to list
					obl.Add((string)cbe.Tag, new PortableSaleElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, InputNameRefElement, RadioElement, NumericElement, ValidatedEntryElement, CalculatedStringElement, MessageBox, RootElementAndroid, RadioGroup, SaleStorageElement, MultilineSectionAndroid, ButtonElement>(o, null));
				}
				
				//add synced records
				foreach(var op in oper.Where(op => !op.insert))
				{
					var se = new StringElement(LabelUtility.GetSaleTitleReadableLabel(op), "", LabelUtility.GetSaleReadableLabel(op), 43);
					
					// Rows in this loop all have insert false, so the state is Sync unless update
					// is set.
					if(!op.insert && !op.update)
					{
						se.InputOperationState = SyncState.Sync;				
					}
					else if(op.insert)
					{
						se.InputOperationState = SyncState.Insert;				
					}					
					else if(op.update)
					{
						se.InputOperationState = SyncState.Update;
					}
					operationSection.Add(se);
				}
				
				r.Add(operationSection);
				
				// Binds the rebuilt root to the list view and redraws it.
				var dv = new DialogHelper(this.Activity, v, r);
				dv.ReloadData();
		}
		
		public void Delete()
		{
			//delete new records
			var checkList = ch.ToArray();
			// Only checked boxes are deleted. With none checked, nothing happens.
			foreach(var c in checkList)
			{
				if(c.Value)
				{
					obl[(string)c.Tag].DeleteSale();
				}
			}
		}
		
		public int GetDeleteCount()
		{
			// Counts checked boxes, for example 1 when two of three new sales are unchecked.
			return ch.Where(x => x.Value).Count();
		}
	}
}
