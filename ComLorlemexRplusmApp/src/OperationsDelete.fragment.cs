/*
 * Lists the operations of the current field in the latest crop year and lets the user tick and
 * delete those flagged as inserted. OnCreateView creates the root element and ListView, and
 * OnActivityCreated then calls BuildTable, which needs both. BuildTable fills the checkbox list ch
 * and the map opl together, keyed by each operation's RowID, so Delete can find the element behind
 * every ticked box. Operations not flagged as inserted appear only as rows without a checkbox,
 * showing their sync state.
 */
using System;
using System.Collections.Generic;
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
	public class OperationsDeleteFragment : DialogFragment
	{
		ListView v = null;
		AndroidViewController myViewController = null;
		/// <summary>
		/// Root element rebuilt by every BuildTable call; it holds a sectionChamp followed by the
		/// operations section.
		/// </summary>
		RootElementAndroid r; 

		/// <summary>
		/// Holds the checkboxes of the current build; BuildTable clears it, as it rebuilds opl.
		/// </summary>
		List<CheckboxElement> ch = new List<CheckboxElement> ();
		/// <summary>
		/// Maps an operation RowID to the element that can delete it; only operations with insert
		/// set get an entry, and BuildTable replaces the whole map on each build.
		/// </summary>
		Dictionary<string, PortableOperationElement<RootElementAndroid, Element, View, MonoDroid.Dialog.Section, PortableViewController, StringElementAndroid, View, CheckboxElement, UndefinedDateTimeElement, MonoDroid.Dialog.NumericElement, RootElementAndroid, MonoDroid.Dialog.RadioGroup, RadioElement, ValidatedEntryElement, EnumElement, EnvironmentElement, MessageBox, SeedingElement, FertilizingElement, ManureSpreadingElement, PestControlElement, TillingElement, OtherOperationElement, ButtonElement, DateTimeElement, DuplicateOperationElement, StringElementAndroid, ImageSection, StringElementImage, InputNameRefElement, MonoDroid.Dialog.MultilineSectionAndroid, IrrigatingElement, sectionChamp>> opl = new Dictionary<string, PortableOperationElement<RootElementAndroid, Element, View, MonoDroid.Dialog.Section, PortableViewController, StringElementAndroid, View, CheckboxElement, UndefinedDateTimeElement, MonoDroid.Dialog.NumericElement, RootElementAndroid, MonoDroid.Dialog.RadioGroup, RadioElement, ValidatedEntryElement, EnumElement, EnvironmentElement, MessageBox, SeedingElement, FertilizingElement, ManureSpreadingElement, PestControlElement, TillingElement, OtherOperationElement, ButtonElement, DateTimeElement, DuplicateOperationElement, StringElementAndroid, ImageSection, StringElementImage, InputNameRefElement, MonoDroid.Dialog.MultilineSectionAndroid, IrrigatingElement, sectionChamp>> ();

		public OperationsDeleteFragment (AndroidViewController controller)
		{
			// RetainInstance keeps this fragment instance, with its controller reference, across
			// configuration changes such as rotation.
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
			BuildTable();
		}

		void BuildTable()
		{   
			// Clearing r and ch first keeps a rebuild from showing, or deleting, entries of the
			// previous build.
			r.Clear ();
			ch.Clear ();
			r.Add (new sectionChamp());

			FMProXml.fmx201701.Operation[] operations = new FMProXml.fmx201701.Operation[0];
			
			// First throws if no crop year matches Settings.latestCropYear, and likewise below if
			// no field matches the current field key, so both must exist before the dialog opens.
			CropYear cropYear = Settings.currentFarm.CropYears.Where (y => y.Year == Settings.latestCropYear).First();
			Field Level2Land = cropYear.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
			if (Level2Land != null && Level2Land.Operations != null) {
				// Newest start date first; with no operations the loops add nothing and the
				// section stays empty.
				operations = Level2Land.Operations.OrderByDescending (o => o.StartDate).ToArray ();
			}
			
			r.Caption = string.Format (strings.Get("Operations") + " [{0}]", Settings.currentField.Level2LandNameKey);


			Section sec = new Section();
			opl = new Dictionary<string, PortableOperationElement<RootElementAndroid, Element, View, MonoDroid.Dialog.Section, PortableViewController, StringElementAndroid, View, CheckboxElement, UndefinedDateTimeElement, MonoDroid.Dialog.NumericElement, RootElementAndroid, MonoDroid.Dialog.RadioGroup, RadioElement, ValidatedEntryElement, EnumElement, EnvironmentElement, MessageBox, SeedingElement, FertilizingElement, ManureSpreadingElement, PestControlElement, TillingElement, OtherOperationElement, ButtonElement, DateTimeElement, DuplicateOperationElement, StringElementAndroid, ImageSection, StringElementImage, InputNameRefElement, MonoDroid.Dialog.MultilineSectionAndroid, IrrigatingElement,sectionChamp>>();
			// Operations flagged insert become checkboxes, unticked at start; opl.Add throws on a
			// repeated RowID, so RowIDs must be unique among them.
			foreach (FMProXml.fmx201701.Operation operation in operations.Where(op => op.insert == true)) {
				var view =
					new CheckboxElement (LabelUtility.GetOperationTitleReadableLabel (operation), false, LabelUtility.GetOperationStatusReadableLabel (operation), LabelUtility.GetOperationReadableLabel(operation), 50);
				
				view.InputOperationState = SyncState.Insert;
				view.Tag = operation.RowID;
				view.Click += delegate {
					// Each click asks the navigation activity to recreate its options menu.
					FlyoutNavigationMenu.navigation.InvalidateOptionsMenu();
				};
				
				ch.Add (view);
				sec.Add (view);
				opl.Add(view.Tag.ToString(), new PortableOperationElement<RootElementAndroid, Element, View, MonoDroid.Dialog.Section, PortableViewController, StringElementAndroid, View, CheckboxElement, UndefinedDateTimeElement, MonoDroid.Dialog.NumericElement, RootElementAndroid, MonoDroid.Dialog.RadioGroup, MonoDroid.Dialog.RadioElement, MonoDroid.Dialog.ValidatedEntryElement, MonoDroid.Dialog.EnumElement, EnvironmentElement, MessageBox, SeedingElement, FertilizingElement, ManureSpreadingElement, PestControlElement, TillingElement, OtherOperationElement, MonoDroid.Dialog.ButtonElement, MonoDroid.Dialog.DateTimeElement, DuplicateOperationElement, MonoDroid.Dialog.StringElementAndroid, ImageSection, StringElementImage, InputNameRefElement, MonoDroid.Dialog.MultilineSectionAndroid, IrrigatingElement, MonoDroid.Dialog.sectionChamp>(operation, null));
			}
			
			// The remaining operations are plain rows with no checkbox, so Delete can never pick
			// them.
			foreach (FMProXml.fmx201701.Operation operation in operations.Where(op => op.insert == false))
			{
				var view =
					new StringElement (LabelUtility.GetOperationTitleReadableLabel(operation), LabelUtility.GetOperationStatusReadableLabel(operation), LabelUtility.GetOperationReadableLabel(operation), 43);
				
				// With insert false here, the row shows Sync when update is also false and Update
				// when it is set.
				if (operation.insert == false && operation.update == false)
				{
					view.InputOperationState = SyncState.Sync;
				}
				else if (operation.insert == true)
				{
					view.InputOperationState = SyncState.Insert;
				}
				else if (operation.update == true)
				{
					view.InputOperationState = SyncState.Update;
				}
				sec.Add (view);
			}
			
			r.Add (sec);
			
			// DialogHelper binds the root to the ListView, and ReloadData redraws it with the new
			// sections.
			DialogHelper d = new DialogHelper (Activity, v, r);
			d.ReloadData ();
			
		}

		public void Delete ()
		{
			// Only ticked boxes act; the Tag holds the RowID that opl was keyed with, so the
			// lookup finds the element created alongside the box.
			foreach (CheckboxElement el in ch) {
				if (el.Value) {
					opl[el.Tag.ToString()].DeleteOperation();
				}
			}
		}

		public int GetDeleteCount(){
			// Counts ticked boxes; for example three inserted operations with two ticked gives 2,
			// and none ticked gives 0.
			return ch.Where(x => x.Value == true).Count();
		}
		#endregion
	}
}
