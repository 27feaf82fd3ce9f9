/*
 * Lists the pest observations of the current field for the latest crop year and lets the user tick
 * and delete the ones flagged for insertion. OnCreateView creates the root element and list view,
 * and OnActivityCreated then builds the table from them, so that order is required. BuildTable
 * fills a checkbox list and a wrapper dictionary keyed by row ID. Delete and GetDeleteCount later
 * read the checkbox states through those two collections. Observations without the insert flag are
 * shown read-only.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using MonoDroid.Dialog;
using FMProXml.fmx201701;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Support.V4.App;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class ObservationsPestDeleteFragment : Android.Support.V4.App.DialogFragment
	{
		
		ListView v;
		/// <summary>
		/// Cleared at each BuildTable, so only the current checkboxes are counted and deleted.
		/// </summary>
		List<CheckboxElement> ch = new List<CheckboxElement>();
		
		/// <summary>
		/// Maps each checkbox's row ID to the wrapper that deletes that observation, and is
		/// replaced by a new dictionary at each BuildTable.
		/// </summary>
		Dictionary<string, PortableObservationPestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View,
			UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox ,PestElement, InputNameRefElement, RadioElement, ButtonElement,
			StringElementAndroid, ImageSection, StringElementImage, CheckboxElement, MultilineSectionAndroid, sectionChamp, RootElementAndroid>>
			obl = new Dictionary<string, PortableObservationPestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid,
			View,UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, PestElement, InputNameRefElement, RadioElement, ButtonElement,
			StringElementAndroid, ImageSection, StringElementImage,  CheckboxElement,MultilineSectionAndroid,sectionChamp, RootElementAndroid>>();
		RootElementAndroid r;
        AndroidViewController myViewController;

        public ObservationsPestDeleteFragment(AndroidViewController controller)
        {
            // Keeps this fragment instance, and so the controller it holds, across activity
            // recreation.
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
            // Runs here because BuildTable needs r and v, which OnCreateView has already created.
            BuildTable();
		}
		
		/// <summary>
		/// When observation is given, an editor for it is placed between the checkbox rows and the
		/// read-only rows, and its callback rebuilds the table without one.
		/// </summary>
		void BuildTable(ObservationPest observation = null)
		{
			r.Clear();
			ch.Clear();
			r.Add(new sectionChamp());

			ObservationPest[] op;

            op = new ObservationPest[0];
            // First throws if the farm has no crop year for the latest year, or if that year has
            // no field matching the current field key.
            CropYear cy = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
            Field field = cy.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
            if (field != null && field.ObservationsPest != null)
            {
                // Newest first, with observations of the same date ordered by RowID.
                op = field.ObservationsPest.OrderByDescending(o => o.Date).ThenBy(o => o.RowID).ToArray();
            }


			Section section = new Section();
			obl = new Dictionary<string, PortableObservationPestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View,
			UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, PestElement, InputNameRefElement, RadioElement, ButtonElement,
			StringElementAndroid, ImageSection, StringElementImage, CheckboxElement, MultilineSectionAndroid, sectionChamp, RootElementAndroid>>();

			foreach (ObservationPest o in op.Where(ob => ob.insert))
            {

                var e = new CheckboxElement(LabelUtility.GetObservationTitleReadableLabel(o), false, "", LabelUtility.GetObservationPestReadableLabel(o),50);
				e.Tag = o.RowID;
				e.InputOperationState = SyncState.Insert;
				// Asks for the options menu to be rebuilt whenever a box is ticked or unticked.
				e.Click += delegate
				{
					FlyoutNavigationMenu.navigation.InvalidateOptionsMenu();
				};
				ch.Add(e);
				section.Add(e);
				// Tag holds the RowID and is cast back to string to serve as the key that Delete
				// uses to find the wrapper. A repeated row ID would make Add throw.
				obl.Add((string)e.Tag, new PortableObservationPestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View,
				UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, PestElement, InputNameRefElement, RadioElement, ButtonElement,
				StringElementAndroid, ImageSection, StringElementImage, CheckboxElement, MultilineSectionAndroid, sectionChamp, RootElementAndroid>(o, null));
				
			}

			if (observation != null)
			{

		                ObservationPestElement botoche = new ObservationPestElement(observation, new Action(() => { this.BuildTable(); }));
							
							botoche.myViewController = this.myViewController;
							
							section.Add(botoche.GetRootElement());
				
			}
        foreach (ObservationPest o in op.Where(ob => !ob.insert))
            {
                
				var e2 = new StringElement(LabelUtility.GetObservationTitleReadableLabel(o), "", LabelUtility.GetObservationPestReadableLabel(o),43);
				 // Only rows without the insert flag reach here, so a row shows Update if flagged
				 // update and Sync otherwise.
				 if (!o.insert && !o.update)
                {
                    e2.InputOperationState = SyncState.Sync;
                }
                else if (o.insert)
                {
                    e2.InputOperationState = SyncState.Insert;
                }
                else if (o.update)
                {
                    e2.InputOperationState = SyncState.Update;
                }

				section.Add(e2);
            }

			r.Add(section);
			DialogHelper assistant = new DialogHelper(this.Activity, this.v, this.r);
			assistant.ReloadData();
			
		}

		public void Delete()
		{
			foreach (CheckboxElement e in ch)
			{
				// Only ticked boxes are deleted, and the list is not rebuilt here.
				if (e.Value)
				{
					obl[(string)e.Tag].DeleteObservationPest();
					
				}
			}
		}

		public int GetDeleteCount()
		{
			// Counts ticked boxes. For example, 3 checkboxes with 2 ticked gives 2.
			return ch.Where(x => x.Value).Count();
		}
	}
}
