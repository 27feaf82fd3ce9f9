/*
 * Shows the weather observations of the current field, for the latest crop year, as a list inside
 * a dialog fragment. OnCreateView creates the list view and root element that BuildTable later
 * fills, so BuildTable needs OnCreateView to have run first. BuildTable clears the root and
 * rebuilds it from Settings each time. It puts observations flagged insert first, then the rest,
 * into one section and binds it to the list through DialogHelper. Each row gets a callback that
 * rebuilds the whole table. CreateNewObservationWeather makes sure the field and its observation
 * array exist, rebuilds the table, then passes a new element to the view controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MonoDroid.Dialog;
using Android.Widget;
using Android.Content;
using Android.Support.V4;
using Android.Support.V4.App;
using FMProMobileLibrairie;
using FMProXml.fmx201701;

namespace Com.Lorlemex.Rplusm.App
{
    public class ObservationsWeatherViewControllerFragment : DialogFragment
    {
        /// <summary>
        /// Created in OnCreateView; DialogHelper binds its rows from r.
        /// </summary>
        ListView v;
        AndroidViewController myViewController;
        /// <summary>
        /// Null until OnCreateView runs; cleared and refilled on every BuildTable call.
        /// </summary>
        RootElementAndroid r;

        public ObservationsWeatherViewControllerFragment(AndroidViewController controller) : base()
        {
            // Keeps this instance across configuration changes such as rotation, so the controller
            // passed here stays set.
            RetainInstance = true;
            myViewController = controller;
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            r = new RootElementAndroid();
            v = new ListView(this.Activity);
            return v;
        }

        public override void OnActivityCreated(Android.OS.Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // Removes the separator lines between rows.
            v.Divider = null;
            v.DividerHeight = 0;
            this.BuildTable(null);
        }

        private void BuildTable(FMProXml.fmx201701.ObservationWeather observation=null)
        {
            // Clearing first stops repeated rebuilds from stacking sections.
            r.Clear();
            r.Add(new sectionChamp());
            FMProXml.fmx201701.ObservationWeather[] observations = new FMProXml.fmx201701.ObservationWeather[] { };
            // First throws if no crop year matches latestCropYear. A missing field, or one with no
            // observations, leaves the array empty and gives an empty section.
            var current = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
            var currentField = current.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).FirstOrDefault();
            if (currentField != null && currentField.ObservationsWeather != null)
            {
                // Newest date first, and equal dates ordered by RowID. For example, two
                // observations on the same day with RowIDs "a…" and "b…" show "a…" first.
                observations = currentField.ObservationsWeather.OrderByDescending(o => o.Date).ThenBy(o => o.RowID).ToArray();
            }

            Section section = new Section();                               
            // Observations flagged insert are listed first. Each element's callback rebuilds this
            // table, so changing one row refreshes the list.
            IEnumerable<ObservationWeatherElement> elements = observations.Where(ob => ob.insert).Select(o => new ObservationWeatherElement(o, () => {
                this.BuildTable(); }));
            foreach (ObservationWeatherElement el in elements)
            {
                el.myViewController = this.myViewController;
                RootElementAndroid root = el.GetRootElement();
                root.multiline = true;
                section.Add(root);
            }

            {
                {
                    if (observation != null)
                    {
                        ObservationWeatherElement e = new ObservationWeatherElement(observation, () => {
                            this.BuildTable();
                        });
                        e.myViewController = this.myViewController;
                        var elementRoot = e.GetRootElement();
                        elementRoot.multiline = true;
                    }
                    strings.Get("OldEntries2");
                    // The remaining observations follow in the same section, after the flagged
                    // ones.
                    elements = observations.Where(ob => !ob.insert).Select(o => new ObservationWeatherElement(o, () => {
                        this.BuildTable(); }));
                    foreach (ObservationWeatherElement el in elements)
                    {
                        el.myViewController = this.myViewController;
                        RootElementAndroid root = el.GetRootElement();
                        root.multiline = true;
                        section.Add(root);
                    }
                    r.Add(section);

                    {
                        // Binds the list view to the rebuilt root, and ReloadData refreshes the
                        // rows shown.
                        DialogHelper dialogHelper = new DialogHelper(this.Activity, v, r);
                        dialogHelper.ReloadData();                        

                    }
                }
            }
        }

        public void CreateNewObservationWeather()
        {
            ObservationWeather observation = new ObservationWeather();
            // A new GUID gives a distinct RowID, which also breaks ties in BuildTable's ordering.
            observation.RowID = Guid.NewGuid().ToString();
            observation.insert = true;
            observation.insertSpecified = true;
            observation.Date = FMPRODateTime.Now();
            observation.AmountUnit = FMProXml.fmx201701.UnitUtility.DefaultSpeedDistanceOrTemperature(Settings.currentFarm);

            var LatestCropYear = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
            var fields = LatestCropYear.Fields.ToList();
            // Fields is an array, so a missing field entry is appended to a list copy and the
            // array is written back.
            if (fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).Count() == 0)
            {
                fields.Add(new Field() { Level2LandAndCropYearNameRef = Settings.currentField.Level2LandNameKey });
                LatestCropYear.Fields = fields.ToArray();
            }
            var LatestField = LatestCropYear.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).First();
            // An empty array here lets later code read ObservationsWeather without a null check.
            if (LatestField.ObservationsWeather == null)
            {
                LatestField.ObservationsWeather = new FMProXml.fmx201701.ObservationWeather[] { };
            }
            
            this.BuildTable(observation);

            ObservationWeatherElement e = new ObservationWeatherElement(observation, () =>
            {
                this.BuildTable();
            });
            e.myViewController = this.myViewController;
            // Hands the table root and the new observation's root to the controller, with the same
            // rebuild callback as the listed rows.
            myViewController.Activated(r, e.GetRootElement(), null);

        }


        /// <summary>
        /// Returns null for a null argument instead of throwing.
        /// </summary>
        private static string ToString(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            return obj.ToString();
        }

        internal int GetDeleteCount()
        {
            FMProXml.fmx201701.ObservationWeather[] observations = new FMProXml.fmx201701.ObservationWeather[] { };
            var current = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
            var currentField = current.Fields.Where(l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).FirstOrDefault();
            if (currentField != null && currentField.ObservationsWeather != null)
            {
                observations = currentField.ObservationsWeather.OrderByDescending(o => o.Date).ToArray();
            }
            // Returns how many of the field's observations have the insert flag set, and zero when
            // the field or its observations are missing.
            return observations.Where(x => x.insert).Count();
        }

    }


}
