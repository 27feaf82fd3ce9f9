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


namespace Com.Lorlemex.Rplusm.App
{
    /// <summary>
    /// Observations other DialogFragment.
    /// </summary>
    public class ObservationsOtherViewControllerFragment : Android.Support.V4.App.DialogFragment    
    {
        /// <summary>
        /// The v.
        /// </summary>
        private ListView v;

        /// <summary>
        /// My view controller.
        /// </summary>
        private AndroidViewController myViewController;

        /// <summary>
        /// The r.
        /// </summary>
        private RootElementAndroid r;


        /// <summary>
        /// Initializes a new instance of the <see cref="Com.Lorlemex.Rplusm.App.ObservationsOtherViewControllerFragment"/> class.
        /// </summary>
        /// <param name="controller">Controller.</param>
        public ObservationsOtherViewControllerFragment(AndroidViewController controller)    : base()
        {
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
        public override Android.Views.View OnCreateView(LayoutInflater inflater,ViewGroup container,Bundle savedInstanceState)
        {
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
            base.OnActivityCreated(savedInstanceState);
            this.v.Divider = null;
            this.v.DividerHeight = 0;
            this.BuildTable();
        }

    /// <summary>
    /// Builds the table.
    /// </summary>
    /// <param name="observation">Observation.</param>
    void BuildTable(ObservationOther observation = null)
        {
            // clear all content
            this.r.Clear();

            // Add Section
            this.r.Add (new sectionChamp());

            // Starts empty so that a missing field or a null observation array still yields an
            // empty list rather than a null.
            var tempsObservationListe = new ObservationOther[]{};

            // Get The current Field
            var currentCropYear = Settings.currentFarm.CropYears.Where (y => y.Year == Settings.latestCropYear).First();
            // FirstOrDefault because the field may have no record yet for this crop year;
            // CreateNewObservationOther adds one on demand.
            var currentField = currentCropYear.Fields.Where (l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).FirstOrDefault();

            if (currentField != null)
            {
                if (currentField.ObservationsOther != null)
                {
                    // Newest date first; RowID breaks ties so observations sharing a date keep a
                    // stable order across rebuilds.
                    tempsObservationListe = currentField.ObservationsOther.OrderByDescending(o => o.Date).ThenBy(o => o.RowID).ToArray();
                }
            }

            // Load all the description elements
            var elements = new Section ();

            // Each element gets a callback that rebuilds the whole table, so edits made in an
            // element are reflected in the list.
            var elementList = from o in tempsObservationListe select new ObservationOtherElement (o, () => {
                this.BuildTable ();
            });

            foreach (var element in elementList) 
            {
                element.myViewController = this.myViewController;
                var ele = element.GetRootElement ();
                ele.multiline = true;
                elements.Add (ele);
            }

            // The element built for the passed observation is configured but never added to the
            // section, so it does not appear in this list.
            if (observation != null) 
            {
                var cp = new ObservationOtherElement (observation, () => {
                    this.BuildTable ();
                });
                cp.myViewController = this.myViewController;
                var birdElement = cp.GetRootElement ();
                birdElement.multiline = true;
            }

            // Add to RootElement
            if (elements.Count > 0) 
            {
                this.r.Add (elements);
            }

            // Build View
            var helper = new DialogHelper (this.Activity, this.v, this.r);
            // A new helper is created on every rebuild and binds the list view to the freshly
            // filled root element.
            helper.ReloadData ();
        }


        /// <summary>
        /// Creates the new observation other.
        /// </summary>
        public void CreateNewObservationOther()
        {
            // The new observation is flagged as an insert with the current time and a fresh GUID
            // as its row key.
            ObservationOther observationFinish = new ObservationOther(); 
            observationFinish.RowID = Guid.NewGuid().ToString();
            observationFinish.insert = true;
            observationFinish.insertSpecified = true;
            observationFinish.Date = FMPRODateTime.Now();

            // Get the current Field
            var currentCropYear = Settings.currentFarm.CropYears.Where (y => y.Year == Settings.latestCropYear).First();
            var fieldList = currentCropYear.Fields.ToList ();

            // When the current field has no record for this crop year, one is appended; the array
            // is rebuilt because Fields is an array and cannot grow in place.
            if (fieldList.Where (l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).Count () == 0) {
                fieldList.Add (new Field { 
                    Level2LandAndCropYearNameRef = Settings.currentField.Level2LandNameKey
                });
                currentCropYear.Fields = fieldList.ToArray ();
            }

            // First() is safe here because the step above guarantees a matching field exists.
            var field = currentCropYear.Fields.Where (l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();

            // An empty array is set so later code that adds observations to this field does not
            // meet a null.
            if (field.ObservationsOther == null) {
                field.ObservationsOther = new ObservationOther[] { };
            }

            // The table is rebuilt before the editor opens; the new observation is not yet stored
            // in the field's array at this point.
            this.BuildTable (observationFinish);

            var currentelement = new ObservationOtherElement (observationFinish, () => {
                this.BuildTable ();
            });

            currentelement.myViewController = this.myViewController;
            // Opens the editor for the new observation against this screen's root element; its
            // callback rebuilds the list when editing finishes.
            this.myViewController.Activated (this.r, currentelement.GetRootElement ());
        }


        /// <summary>
        /// Converts an object to its string form.
        /// </summary>
        /// <returns>The string, or null.</returns>
        /// <param name="obj">Object object.</param>
        private static string ToString(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            return obj.ToString();
        }




        /// <summary>
        /// Gets the number of new observations of the current field.
        /// </summary>
        /// <returns>The number of new observations.</returns>
        internal int GetDeleteCount()
        {
            // get fieldFeatureObservations corresponding of the current Field 
            var tempsObservationListe = new ObservationOther[]{};

            // Get The current Field
            var currentCropYear = Settings.currentFarm.CropYears.Where (y => y.Year == Settings.latestCropYear).First();
            var currentField = currentCropYear.Fields.Where (l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).FirstOrDefault();

            if (currentField != null) 
            {
                if (currentField.ObservationsOther != null)
                {
                    // Ordering does not affect the count; only the insert flag matters.
                    tempsObservationListe = currentField.ObservationsOther.OrderByDescending(o => o.Date).ToArray();
                }
            }

            // Counts observations still flagged as inserts, that is created locally and not yet
            // synchronized, despite the method name.
            return tempsObservationListe.Where (x => x.insert).Count ();
        }
    }
}
