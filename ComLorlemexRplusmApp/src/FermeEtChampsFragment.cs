/*
 * Shows a dialog fragment with the farm list and the fields of the current farm, built as
 * MonoDroid.Dialog sections inside a ListView. Each resume rebuilds the table from the shared
 * Settings state, and picking a field rebuilds it again. Picking a farm downloads it through
 * LorlemexCloudServices, first showing a warning if Settings reports local changes. Once the
 * download finishes, settings are saved, the UI strings are reset and the table is rebuilt, so the
 * lists show the downloaded farm.
 */
using System;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.Content.Res;
using Android.Net;
using Android.Runtime;
using Android.OS;
using FMProMobileLibrairie;

using MonoDroid.Dialog;

namespace Com.Lorlemex.Rplusm.App
{
    public class FermeEtChampsFragment : Android.Support.V4.App.DialogFragment
    {
        ListView v;
        private AndroidViewController myViewController;
        RootElement r;
        /// <summary>
        /// Static, so every instance of this fragment shares one dialog; DownloadFarm shows it
        /// before the cloud call and dismisses it after.
        /// </summary>
        private static Android.App.ProgressDialog progressDialog;
        private MainController parent;

        public FermeEtChampsFragment(AndroidViewController controller, MainController p)
        {
            // Keeps this fragment instance and its fields when the hosting activity is recreated.
            this.RetainInstance = true;
            this.myViewController = controller;
            this.r = new RootElement();
            this.parent = p;
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            v = new ListView(this.Activity);

            return v;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
        }

        public override void OnResume()
        {
            base.OnResume();
            // Rebuilt on every resume so that any Settings change made while the fragment was
            // hidden is shown; the dividers are removed only after the table is built.
            BuildTable();
            v.Divider = null;
            v.DividerHeight = 0;
        }

        private void BuildTable()
        {
            r.Clear();
            // Stays -1 when no farm key equals the current farm guid.
            int farmIndex = -1;
            int j = 0;
            // The index is counted in the same name order the list uses, e.g. farms {A:"Nord",
            // B:"Est"} sort to Est, Nord, so a current guid of A gives farmIndex 1.
            foreach (var farm in Settings.farms.OrderBy((farm) => farm.Value))
            {
                if (Settings.GetFarmGuid() == farm.Key)
                {
                    farmIndex = j;
                }
                ++j;
            }

            FarmListElement farmList = new FarmListElement(strings.Get("SelectFarm"), Settings.farms, farmIndex);
            farmList.FarmSelected += 
                () =>
                {
                    // With unsaved changes the download is handed to the OK/Cancel box as its
                    // callback instead of starting at once.
                    if (Settings.Changed())
                    {
                        MessageBox.Show(FMProMobileLibrairie.strings.Get("FarmDataUpdated"),
                            FMProMobileLibrairie.strings.Get("Warning"),
                            FMProMobileLibrairie.MessageBoxButton.OKCancel,
                            () =>
                            {
                                DownloadFarm(farmList.FarmGuidValue);
                            });
                    }
                    else
                    {
                        DownloadFarm(farmList.FarmGuidValue);
                    }
                };

            Section s1 = new Section()
                {
                    farmList,
                };

            Section s2 = new Section()
                    {
                    };
            int field = 0;
            int k = 0;
            // First() throws if no crop year equals latestCropYear; field keeps 0 when no field
            // matches the current one.
            foreach (var f in Settings.currentFarm.CropYears.Where((cye)=>cye.Year == Settings.latestCropYear).First().Fields.OrderBy((f) => f.Level2LandAndCropYearNameRef))
            {
                if (Settings.currentField.Level2LandNameKey == f.Level2LandAndCropYearNameRef) { field = k; }
                ++k;
            }
            FieldsListElement fieldList = new FieldsListElement(strings.Get("FieldList"), (field));
            fieldList.FieldSelected +=
                () =>
                {
                    // Rebuilds the whole table so the map entry and selections follow the newly
                    // chosen field.
                    BuildTable();
                };
            s2.Add(fieldList);


            // Both First() calls throw if the crop year or the land entry for the current field is
            // not found.
            FMProXml.fmx201701.Level2LandAndCropYear l2 = Settings.currentFarm.CropYears.Where((cye) => cye.Year == Settings.latestCropYear).First().PerYearSetup.Level2LandAndCropYear.Where((l2l)=> l2l.Level2LandNameRef == Settings.currentField.Level2LandNameKey).First();
            // The map entry is offered only when the current field has a GIS boundary.
            if (l2.GISBoundary != null)
            {
                var mapElem = new StringElement(strings.Get("ShowMap"), "", () =>
                {
                    this.myViewController.StartGISplan();
                }, true);
                s2.Add(mapElem);
            }

            RootElement r2 = new RootElement(""){
                    s1, s2
            };
            // The field is replaced so DialogHelper below is given the newly built root.
            this.r = r2;

            
            DialogHelper dv = new DialogHelper(this.Activity, v, r);
            dv.ReloadData();
        
        }

        private async void DownloadFarm(string FarmGuidValue)
        { 
            FermeEtChampsFragment.progressDialog = Android.App.ProgressDialog.Show(this.parent, "", strings.Get("Processing"));

            ErrorAndMessage result = await LorlemexCloudServices.DownloadFarm(FarmGuidValue, NetworkAccess.IsReachable(), Settings.credential);

            FermeEtChampsFragment.progressDialog.Dismiss();

            // A failed download shows only the service message; settings are not saved.
            if (result.errorCode)
            {
                MessageBox.Show(result.errorMessage);
            }
            else
            {
                try
                {
                    // Saving, sign-in flag and UI reset run only after a successful download, and
                    // an exception thrown by any of them is reported below.
                    MessageBox.Show(string.Format(FMProMobileLibrairie.strings.Get("FarmDownloaded"), Settings.farms[FarmGuidValue]));
                    Settings.Save_commun(null, null);
                    Settings.signedIn = true;
                    strings_local.ResetUI(Settings.english);
                }
                catch (Exception e)
                {
                    // Exact type comparison, so only FutureVersionException itself gets the
                    // future-version message; any other exception, subclasses included, gets the
                    // generic one.
                    if (e.GetType() == typeof(FMProXml.FutureVersionException))
                    {
                        MessageBox.Show(string.Format(FMProMobileLibrairie.strings.Get("FuturVersionException"), Settings.farms[FarmGuidValue]));
                    }
                    else
                    {
                        MessageBox.Show(string.Format(FMProMobileLibrairie.strings.Get("CloudOperationErrorFMX"), Settings.farms[FarmGuidValue]));
                    }
                }
            }

            // Runs after both success and failure so the table matches whatever Settings now
            // holds.
            this.BuildTable();
        }

    }
}
