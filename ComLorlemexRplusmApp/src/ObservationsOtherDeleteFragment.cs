/*
 * Shows the current field's other observations in a list dialog and deletes the ones the user
 * ticks. OnCreateView makes the root element and list view, and OnActivityCreated then fills them
 * through BuildTable. BuildTable gives each insert-flagged observation a checkbox and lists every
 * other observation as a plain row that cannot be ticked. The checkbox list and the RowID-keyed
 * element map are rebuilt together, so Delete and GetDeleteCount only see the latest build. Delete
 * looks up each ticked box's element by its tag and deletes that observation.
 */
using System;
using Android.OS;
using Android.Graphics;
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.Util;
using Android.App;
using MonoDroid.Dialog;
using System.Linq;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using System.Collections.Generic;


namespace Com.Lorlemex.Rplusm.App
{
    /// <summary>
    /// Observations other delete fragment.
    /// </summary>
    public class ObservationsOtherDeleteFragment :  Android.Support.V4.App.DialogFragment    
    {
        /// <summary>
        /// The v.
        /// </summary>
        private ListView v;

        /// <summary>
        /// The ch.
        /// </summary>
        private List<CheckboxElement> ch = new List<CheckboxElement>();

        /// <summary>
        /// My view controller.
        /// </summary>
        private AndroidViewController myViewController;

        /// <summary>
        /// The r.
        /// </summary>
        private RootElementAndroid r;

        /// <summary>
        /// The element other dico.
        /// </summary>
        private Dictionary<string, PortableObservationOtherElement<RootElementAndroid, Element, Android.Views.View, Section, PortableViewController, StringElementAndroid, Android.Views.View, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, MultilineSectionAndroid, MonoDroid.Dialog.sectionChamp, RootElementAndroid>> ObservationOtherDico = new Dictionary<string, PortableObservationOtherElement<RootElementAndroid, Element, Android.Views.View, Section, PortableViewController, StringElementAndroid, Android.Views.View, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, MultilineSectionAndroid, MonoDroid.Dialog.sectionChamp, RootElementAndroid>>();


        /// <summary>
        /// Initializes a new instance of the <see cref="Com.Lorlemex.Rplusm.App.ObservationsOtherDeleteFragment"/> class.
        /// </summary>
        /// <param name="controller">Controller.</param>
        public ObservationsOtherDeleteFragment(AndroidViewController controller) : base()
        {
            // With RetainInstance set, the same instance is kept across configuration changes, so
            // the controller and the checkbox state outlive activity recreation; the views are
            // still rebuilt in OnCreateView.
            RetainInstance = true;
            this.myViewController = controller;
        }





        /// <summary>
        /// Raises the create view event.
        /// </summary>
        /// <returns>The create view.</returns>
        /// <param name="inflater">Inflater.</param>
        /// <param name="container">Container.</param>
        /// <param name="savedInstanceState">Saved instance state.</param>
        public override Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // A fresh root on every view creation. BuildTable also clears it before filling it.
            r = new RootElementAndroid();
            v = new ListView(this.Activity);
            return v;
        }


        /// <summary>
        /// Raises the activity created event.
        /// </summary>
        /// <param name="savedInstanceState">Saved instance state.</param>
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated (savedInstanceState);
            this.v.Divider = null;
            this.v.DividerHeight = 0;
            // Runs here because BuildTable needs v and r, and OnCreateView has already set them by
            // this point in the fragment lifecycle.
            this.BuildTable ();
        }


        /// <summary>
        /// Builds the table.
        /// </summary>
        /// <param name="observation">Observation.</param>
        void BuildTable (ObservationOther observation = null)
        {

            this.r.Clear ();

            this.r.Add(new MonoDroid.Dialog.sectionChamp());
            // Starts empty, so a missing field or a null observation list gives an empty table
            // instead of a null.
            var tempsObservationListe = new ObservationOther[]{};

            // Get The current Field
            var currentCropYear = Settings.currentFarm.CropYears.Where (y => y.Year == Settings.latestCropYear).First();
            // The crop-year lookup uses First and throws if no year equals latestCropYear. The
            // field lookup returns null when the current field has no entry for that year, and the
            // checks below cover that case.
            var currentField = currentCropYear.Fields.Where (l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).FirstOrDefault();

            if (currentField != null) 
            {
                if (currentField.ObservationsOther != null) 
                {
                    // Newest date first, with ties ordered by RowID. For example, two rows on the
                    // later date come first in RowID order, followed by the older rows.
                    tempsObservationListe = currentField.ObservationsOther.OrderByDescending(o => o.Date).ThenBy(o => o.RowID).ToArray();;
                }
            }

            var elements = new MonoDroid.Dialog.Section ();
            // Clean the check box map
            this.ObservationOtherDico = new Dictionary<string, PortableObservationOtherElement<RootElementAndroid, Element, Android.Views.View, Section, PortableViewController, StringElementAndroid, Android.Views.View, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, MultilineSectionAndroid, MonoDroid.Dialog.sectionChamp, RootElementAndroid>>();
            // The map and the checkbox list are reset together, so every box in ch has exactly one
            // map entry under its tag.
            this.ch.Clear ();

            // Only insert-flagged observations get a checkbox. With three observations of which
            // two are insert-flagged, this loop adds two boxes and the later loop adds one plain
            // row.
            foreach (var o in tempsObservationListe.Where(ob => ob.insert))
            {
                var elem = new CheckboxElement (LabelUtility.GetObservationTitleReadableLabel(o), false, "", LabelUtility.GetObservationOtherReadableLabel(o), 50) { InputOperationState = FMProMobileLibrairie.SyncState.Insert};
                // The RowID tag is the map key here and is cast back to a string in Delete.
                elem.Tag = o.RowID;
                // Invalidating the options menu makes Android rebuild it after each tick or
                // untick.
                elem.Click += delegate {
                    // Ugly fix for updating parent activity
                    FlyoutNavigationMenu.navigation.InvalidateOptionsMenu();

                };
                // The checkbox list is cleared on each rebuild, so it only holds boxes from the
                // current build.
                this.ch.Add (elem);
                elements.Add (elem);
                // Dictionary.Add throws if two insert-flagged observations share a RowID.
                this.ObservationOtherDico.Add ((string)elem.Tag, new PortableObservationOtherElement<RootElementAndroid, Element, Android.Views.View, Section, PortableViewController, StringElementAndroid, Android.Views.View, UndefinedDateTimeElement, DateTimeElement, ValidatedEntryElement, MessageBox, StringElementAndroid, ButtonElement, ImageSection, MultilineSectionAndroid, MonoDroid.Dialog.sectionChamp, RootElementAndroid> (o, null));
            }
            //// Affiche a sous observation new

            if (observation != null) 
            {
                // The callback rebuilds the table without an observation, which drops this extra
                // element from the list.
                var cp = new ObservationOtherElement (observation, () => {
                    this.BuildTable ();
                }
                );

                cp.myViewController = this.myViewController;
                var birdElement = cp.GetRootElement ();
                elements.Add (birdElement);
            }

            // These rows sit after any element for a passed-in observation. They have no checkbox,
            // so Delete can never reach them.
            foreach (var o in tempsObservationListe.Where(ob => !ob.insert))
            {
                var deleteELement = new MonoDroid.Dialog.StringElement (LabelUtility.GetObservationTitleReadableLabel(o), "", LabelUtility.GetObservationOtherReadableLabel(o), 43);
                // Neither flag set means the row shows Sync state, and an update flag shows
                // Update.
                if (!o.insert && !o.update)
                {
                    deleteELement.InputOperationState = FMProMobileLibrairie.SyncState.Sync;
                }
                else if (o.insert)
                {
                    deleteELement.InputOperationState = FMProMobileLibrairie.SyncState.Insert;
                }
                else if (o.update)
                {
                    deleteELement.InputOperationState = FMProMobileLibrairie.SyncState.Update;
                }

                elements.Add (deleteELement);
            }

            // The section is added even when it holds no rows.
            this.r.Add (elements);

            // Binds the rebuilt root to the list view, and ReloadData refreshes the rows on
            // screen.
            var helper = new DialogHelper (this.Activity, this.v, this.r);
            helper.ReloadData ();
        }


        /// <summary>
        /// Delete this instance.
        /// </summary>
        public void Delete()
        {
            foreach (var o in this.ch)
            {
                // Value holds the ticked state of the checkbox.
                if (o.Value)
                {
                    // The lookup cannot miss, because the boxes and the map entries come from the
                    // same build.
                    this.ObservationOtherDico[(string)o.Tag].DeleteObservation();
                }
            }
        }


        /// <summary>
        /// Gets the nb check.
        /// </summary>
        /// <returns>The nb check.</returns>
        public int GetDeleteCount ()
        {
            // Counts ticked boxes among the checkboxes of the current build.
            return this.ch.Where(x=> x.Value == true).Count();
        }
    }
}
