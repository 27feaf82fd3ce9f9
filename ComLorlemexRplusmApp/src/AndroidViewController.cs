/*
 * Runs one screen of the app's form navigation as an Android activity, with its action-bar
 * buttons, photo capture and location updates. A parent screen calls LaunchActivity, which puts
 * the next root element and its callbacks (Nouveau, Save, Cancel, Delete, Photo, rebuildtable and
 * the others) into the static AppDelegate.Current* slots. It then starts another instance of this
 * same activity. That instance's OnCreate reads those slots back through GetRootElement and clears
 * most of them. The integer _typeMenu, passed as an Intent extra, decides which menu items
 * OnCreateOptionsMenu builds and what OnOptionsItemSelected does with each item id. The camera
 * result travels through the static Settings_local fields and is processed in OnResume.
 */
using System;
using System.IO;
using Android.Content;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;    
using MonoDroid.Dialog;
using Xamarin.ActionbarSherlockBinding.App;
using Xamarin.ActionbarSherlockBinding.Views;
using AndroidEnvironment = Android.OS.Environment;
using IMenuItem = Xamarin.ActionbarSherlockBinding.Views.IMenuItem;
using Xamarin.Media;
using System.Linq;
using Android.Locations;
using Android.Graphics.Drawables;
using FMProMobileLibrairie;
using FMProXml.fmx201701;

namespace Com.Lorlemex.Rplusm.App
{
    /// <summary>
    /// MainLauncher is false, so this activity is reached only through an Intent such as the one
    /// LaunchActivity or MenuDupliquer builds.
    /// </summary>
    [Activity(MainLauncher = false)]
    public class AndroidViewController : PortableViewController, ILocationListener
    {
        /// <summary>
        /// Request code given to StartActivityForResult for the capture intent in StartCamera.
        /// </summary>
        private const int TAKE_PICTURE = 777;
        protected bool Exiting = false;    // if true, then kill the current instance View Controller
        /// <summary>
        /// Run in OnDestroy only when Exiting is true, that is when the user or code closed this
        /// screen on purpose.
        /// </summary>
        protected Action OnExiting;
        /// <summary>
        /// Read from the "ismain" extra, which defaults to true. A main screen gets no up arrow,
        /// and StopActivity does not finish it.
        /// </summary>
        protected bool isMain = true;
        /// <summary>
        /// Set per menu type in OnCreateOptionsMenu. When false, the Home button skips the close
        /// logic and the hardware back key does nothing.
        /// </summary>
        protected bool AllowBack = true;
        /// <summary>
        /// Obtained in OnCreate only for menuLongitudeLatitude, and used only under that same menu
        /// type in OnResume and OnPause.
        /// </summary>
        private LocationManager locMgr;
        /// <summary>
        /// The last fix delivered to OnLocationChanged. It stays null until the first update
        /// arrives.
        /// </summary>
        public Android.Locations.Location coord;
        static ProgressDialog progressDialog;
        /// <summary>
        /// Holds the decoded photo only while SaveImage runs; it is set back to null before
        /// SaveImage returns.
        /// </summary>
        Bitmap _image;

        protected override void OnCreate(Bundle bundle)
        {
            // The title, the main flag and the menu type all come from the extras that
            // LaunchActivity puts on the Intent.
            Title = this.Intent.GetStringExtra("title");
            Log.Info("entering activity (AVC): " + Title);
            isMain = Intent.GetBooleanExtra("ismain", true);
            // The menu type travels as an int extra and defaults to menuArborescence, for which
            // OnCreateOptionsMenu builds no items.
            _typeMenu = (typeMenu)Intent.GetIntExtra("typemenu", (int)typeMenu.menuArborescence);
            // Runs before base.OnCreate, so Root and the callbacks are already copied out of
            // AppDelegate when the base class's OnCreate runs.
            GetRootElement();
            base.OnCreate(bundle);
            Background();
            // Binds MessageBox to this activity with the localized button labels. OnResume repeats
            // it, because each child screen's OnCreate rebinds it to the child.
            MessageBox.Init(this, AppDelegate.THEME, strings.Get("Ok"), strings.Get("Cancel"), strings.Get("Yes"), strings.Get("No"), null);
            global::Xamarin.ActionbarSherlockBinding.App.ActionBar b = Sherlock.ActionBar;
            if (!isMain)
            {
                b.SetDisplayHomeAsUpEnabled(true);
            }
            // AdjustPan moves the window up instead of resizing it, so the field being edited
            // stays visible above the soft keyboard.
            Window.SetSoftInputMode(SoftInput.AdjustPan);
            if (_typeMenu == typeMenu.menuLongitudeLatitude)
            {
                // The manager is fetched only for the location screen; no other menu type uses
                // locMgr.
                locMgr = GetSystemService(global::Android.Content.Context.LocationService) as LocationManager;
            }

            ActionBar.SetDisplayShowHomeEnabled(true);
            // Replaces the app icon with a black color drawable whose alpha is 1 out of 255, which
            // is practically invisible.
            Sherlock.ActionBar.SetIcon(new ColorDrawable(new global::Android.Graphics.Color(0, 0, 0, 1)));
            ActionBar.SetDisplayShowCustomEnabled(true);

            ActionBar.SetBackgroundDrawable(new ColorDrawable(SkinUtility.Brun_FCC));

            // The title is shown through AppDelegate's custom action-bar view, which is why custom
            // display is turned on above.
            AppDelegate.AddTitleToActionBar(ActionBar, Title);
            AppDelegate.SetWidthBackArrow(this);

        }


        /// <summary>
        /// Lets a derived activity run the base class's OnCreate and the background setup without
        /// this class's intent parsing, hand-off read and action-bar setup.
        /// </summary>
        protected void BypassAncestorOnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Background();
        }
        protected void Background()
        {
            // The window background is a flat beige taken from SkinUtility.
            ColorDrawable layer = new ColorDrawable(SkinUtility.Beige_FCC);
            Window.SetBackgroundDrawable(layer);
        }

        
        protected override void OnStop()
        {
            base.OnStop();
        }
        protected override void OnResume()
        {
            base.OnResume();
            //clean margin
            ListView.Divider = null;
            ListView.DividerHeight = 0;

            // A non-null URI means StartCamera launched the camera and the photo has not been
            // processed yet. SaveImage clears it, so each photo is handled once.
            if (Settings_local._pictureFileUri != null) // retour d'appel caméra
            {
                // Runs before the table is rebuilt, so whatever the photo callback changes is
                // picked up by rebuildtable and ReloadData below.
                SaveImage();
            }
            ViewDidAppear(true);
            if (rebuildtable != null)
            {
                // Rebuilding from the delegate picks up changes made on child screens. Without a
                // delegate, the existing Root is reused.
                Root = rebuildtable(); // seulement si rebuidtable existe
            }
            // Publishes this screen's root again, because it is the one in front now.
            AppDelegate.CurrentRoot = Root;
            ReloadData();

            MessageBox.Init(this, AppDelegate.THEME, strings.Get("Ok"), strings.Get("Cancel"), strings.Get("Yes"), strings.Get("No"), null);
            if (_typeMenu == typeMenu.menuLongitudeLatitude)
            {
                // Asks for coarse accuracy at medium power. GetBestProvider with true returns only
                // a provider that is enabled, or null when none is.
                Criteria criteria = new Criteria();
                criteria.Accuracy = Accuracy.Coarse;
                criteria.PowerRequirement = Power.Medium;
                string locationProvider = locMgr.GetBestProvider(criteria, true);

                if (locationProvider != null)
                {
                    // Requests updates at most every 2000 ms and only after a move of at least 1
                    // metre. OnPause removes them again.
                    locMgr.RequestLocationUpdates(locationProvider, 2000, 1, this);
                }
            }
            else if (_typeMenu == typeMenu.menuOperation)
            {
                // Rebuilds the menu so the Delete item's visibility follows the current delete
                // count after returning from a child screen.
                InvalidateOptionsMenu();
            }
        }

        /// <summary>
        /// Reports why no position is available and returns coord anyway, so the caller gets null
        /// when neither provider is on or no fix has arrived yet.
        /// </summary>
        public override Android.Locations.Location GetLocation()
        {
            bool gps_enabled = false;
            bool network_enabled = false;
            // A failing IsProviderEnabled call is swallowed and counts as that provider being off.
            try
            {
                gps_enabled = locMgr.IsProviderEnabled(LocationManager.GpsProvider);
            }
            catch (Exception)
            {                
            }
            try
            {
                network_enabled = locMgr.IsProviderEnabled(LocationManager.NetworkProvider);
            }
            catch (Exception)
            {                
            }
            // Both providers off gives the "GPS not enabled" message. One provider on but no fix
            // yet gives the "position not yet available" message instead.
            if (!gps_enabled && !network_enabled)
            {
                MessageBox.Show(strings.Get("GPSNOTENABLE"), "", MessageBoxButton.OK);
            }
            else if (coord==null)
            {
                MessageBox.Show(strings.Get("POSITIONNOTYETAVAILABLE"), "", MessageBoxButton.OK);
            }
            return coord;

        }
        /// <summary>
        /// Keeps only the newest fix; GetLocation reads it later on demand.
        /// </summary>
        public void OnLocationChanged(Android.Locations.Location location)
        {
            coord = location;
        }

        public void OnProviderEnabled(string provider)
        {

        }

        public void OnProviderDisabled(string provider)
        {

        }

        public void OnStatusChanged(string provider, Availability status, global::Android.OS.Bundle extras)
        {

        }

        /// <summary>
        /// Stops location updates while the screen is not in front. OnResume requests them again.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            if (_typeMenu == typeMenu.menuLongitudeLatitude)
            {
                locMgr.RemoveUpdates(this);
            }
        }
        /// <summary>
        /// Handles both an intentional close and a system-driven destroy, told apart by Exiting.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // When the system destroys the activity without the user leaving, this screen's root
            // and callbacks are written back to AppDelegate, so a new instance's GetRootElement
            // can pick them up.
            if (!Exiting)
            {
                AppDelegate.CurrentRoot = Root;
                AppDelegate.CurrentNouveau = Nouveau;
                AppDelegate.CurrentBuildTable = rebuildtable;
                AppDelegate.CurrentSave = Save;
                AppDelegate.CurrentCancel = Cancel;
                AppDelegate.CurrentDelete = Delete;
                AppDelegate.CurrentPhoto = Photo;
                AppDelegate.CurrentDeletePhoto = DeletePhoto;
                AppDelegate.CurrentOnFinish = OnFinish;
                AppDelegate.CurrentOperation = o;
                AppDelegate.CurrentOnExiting = OnExiting;
            }
            // OnFinish runs on every destroy. For screens opened by LaunchActivity it is the
            // wrapper that refreshes the parent screen.
            if (OnFinish != null)
                OnFinish();
            if (OnExiting != null && (Exiting))
                OnExiting();
        }

        /// <summary>
        /// Item ids equal the array indexes, and OnOptionsItemSelected matches on those ids per
        /// menu type. The third argument of menu.Add is the display order, so the order items
        /// appear in can differ from their ids.
        /// </summary>
        public override bool OnCreateOptionsMenu(global::Xamarin.ActionbarSherlockBinding.Views.IMenu menu)
        {
            switch (_typeMenu)
            {
                // List screen: Add starts a new entry through Nouveau, and Delete switches to the
                // multiple-delete mode.
                case typeMenu.menuOperation:
                    AllowBack = true;
                    Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(true);
                    IMenuItem[] mio = new IMenuItem[4];

                    mio[3] = null; mio[1] = null;

                    mio[2] = menu.Add(0, 2, 0, strings.Get("Add"));
                    mio[2].SetIcon(Resource.Drawable.AddSml_32x32);
                    mio[2].SetShowAsAction((int)ShowAsAction.IfRoom);

                    mio[0] = menu.Add(0, 0, 0, strings.Get("Delete"));
                    mio[0].SetIcon(Resource.Drawable.suppressionsml_32x32);
                    mio[0].SetShowAsAction((int)ShowAsAction.IfRoom);
                    // Delete is hidden while the root reports no deletable rows.
                    // InvalidateOptionsMenu calls re-run this method to update it.
                    mio[0].SetVisible(((RootElementAndroid)Root).GetDeleteCount() > 0);

                    return true;
                // Multiple-delete mode: no up arrow, Done returns to the previous menu type, and
                // Delete is disabled rather than hidden when nothing is marked.
                case typeMenu.menuEditMultipleOperation:
                    AllowBack = false;
                    Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(false);
                    IMenuItem[] mi = new IMenuItem[4];

                    mi[3] = null; mi[1] = null;

                    mi[0] = menu.Add(0, 0, 0, strings.Get("Done"));
                    mi[0].SetShowAsAction((int)ShowAsAction.IfRoom);

                    mi[2] = menu.Add(0, 2, 0, strings.Get("Delete"));
                    mi[2].SetShowAsAction((int)ShowAsAction.IfRoom);
                    mi[2].SetEnabled(((RootElementAndroid)Root).GetDeleteCount() > 0);

                    return true;
                // Like menuOperation, but with a Done item (id 3) that saves before closing.
                case typeMenu.menuChampsSuppOp:
                    AllowBack = false;
                    Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(false);
                    IMenuItem[] mb = new IMenuItem[4];

                    mb[1] = null;

                    mb[3] = menu.Add(0, 3, 0, strings.Get("Done"));
                    mb[3].SetShowAsAction((int)ShowAsAction.IfRoom);

                    mb[2] = menu.Add(0, 2, 0, strings.Get("Add"));
                    mb[2].SetIcon(Resource.Drawable.AddSml_32x32);
                    mb[2].SetShowAsAction((int)ShowAsAction.IfRoom);

                    mb[0] = menu.Add(0, 0, 0, strings.Get("Delete"));
                    mb[0].SetIcon(Resource.Drawable.suppressionsml_32x32);
                    mb[0].SetShowAsAction((int)ShowAsAction.IfRoom);
                    mb[0].SetVisible(((RootElementAndroid)Root).GetDeleteCount() > 0);
                    return true;
                // Save gets order 1 and Cancel order 0, so Cancel is placed first.
                case typeMenu.menuMeteo:
                    AllowBack = false;
                    Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(false);
                    IMenuItem[] mo = new IMenuItem[2];


                    mo[0] = menu.Add(0, 0, 1, strings.Get("Save"));
                    mo[0].SetShowAsAction((int)ShowAsAction.IfRoom);
                    mo[1] = menu.Add(0, 1, 0, strings.Get("Cancel"));
                    mo[1].SetShowAsAction((int)ShowAsAction.IfRoom);

                    return true;
                // Edit form with Save, AddPicture and Cancel, using ids 0, 2 and 4 and orders 2, 1
                // and 0.
                case typeMenu.menuTravail:
                    AllowBack = false;
                    Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(false);
                    IMenuItem[] mc = new IMenuItem[5];
                    mc[1] = null; mc[3] = null;
                    mc[0] = menu.Add(0, 0, 2, strings.Get("Save"));
                    mc[0].SetShowAsAction((int)ShowAsAction.IfRoom);

                    mc[2] = menu.Add(0, 2, 1, strings.Get("AddPicture"));
                    mc[2].SetIcon(Resource.Drawable.cameraSml);
                    mc[2].SetShowAsAction((int)ShowAsAction.IfRoom);

                    mc[4] = menu.Add(0, 4, 0, strings.Get("Cancel"));
                    mc[4].SetShowAsAction((int)ShowAsAction.IfRoom);

                    return true;
                // Operation edit form. It adds Duplicate (id 4), and every item is always shown in
                // the action bar.
                case typeMenu.menuOperationEdition:
                    AllowBack = false;
                    Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(false);
                    IMenuItem[] md = new IMenuItem[7];

                    md[1] = null; md[3] = null; md[5] = null;

                    md[0] = menu.Add(0, 0, 3, strings.Get("Save"));
                    md[0].SetShowAsAction((int)ShowAsAction.Always);

                    md[2] = menu.Add(0, 2, 1, strings.Get("AddPicture"));
                    md[2].SetIcon(Resource.Drawable.cameraSml);
                    md[2].SetShowAsAction((int)ShowAsAction.Always);

                    md[4] = menu.Add(0, 4, 2, strings.Get("DuplicateOperation"));
                    md[4].SetIcon(Resource.Drawable.duppliquerSml);
                    md[4].SetShowAsAction((int)ShowAsAction.Always);

                    md[6] = menu.Add(0, 6, 0, strings.Get("Cancel"));
                    md[6].SetShowAsAction((int)ShowAsAction.Always);

                    return true;
                // Same layout as operation editing, except that Duplicate is shown with its
                // inactive icon and is disabled.
                case typeMenu.menuParcelleEdition:
                    AllowBack = false;
                    Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(false);

                    IMenuItem[] mp = new IMenuItem[7];

                    mp[1] = null; mp[3] = null; mp[5] = null;

                    mp[0] = menu.Add(0, 0, 3, strings.Get("Save"));
                    mp[0].SetShowAsAction((int)ShowAsAction.Always);

                    mp[2] = menu.Add(0, 2, 1, strings.Get("AddPicture"));
                    mp[2].SetIcon(Resource.Drawable.cameraSml);
                    mp[2].SetShowAsAction((int)ShowAsAction.Always);

                    mp[4] = menu.Add(0, 4, 2, strings.Get("DuplicateOperation"));
                    mp[4].SetIcon(Resource.Drawable.duppliquer_inactifSml);
                    mp[4].SetEnabled(false);
                    mp[4].SetShowAsAction((int)ShowAsAction.Always);

                    mp[6] = menu.Add(0, 6, 0, strings.Get("Cancel"));
                    mp[6].SetShowAsAction((int)ShowAsAction.Always);

                    return true;
                // Photo list of an operation: Save, Add, AddPicture, Delete and Cancel, with ids
                // 0, 4, 6, 2 and 8.
                case typeMenu.menuPhotoOperation:
                    AllowBack = false;
                    Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(false);
                    IMenuItem[] me = new IMenuItem[9];

                    me[0] = menu.Add(0, 0, 2, strings.Get("Save"));
                    me[0].SetShowAsAction((int)ShowAsAction.Always);

                    me[6] = menu.Add(0, 6, 3, strings.Get("AddPicture"));
                    me[6].SetIcon(Resource.Drawable.cameraSml);
                    me[6].SetShowAsAction((int)ShowAsAction.IfRoom);

                    me[4] = menu.Add(0, 4, 1, strings.Get("Add"));
                    me[4].SetIcon(Resource.Drawable.AddSml_32x32);
                    me[4].SetShowAsAction((int)ShowAsAction.Always);

                    me[2] = menu.Add(0, 2, 4, strings.Get("Delete"));
                    me[2].SetIcon(Resource.Drawable.suppressionsml_32x32);
                    me[2].SetShowAsAction((int)ShowAsAction.IfRoom);
                    me[2].SetVisible(((RootElementAndroid)Root).GetDeleteCount() > 0);


                    me[8] = menu.Add(0, 8, 0, strings.Get("Cancel"));
                    me[8].SetShowAsAction((int)ShowAsAction.Always);

                    return true;
                // Single-photo screen whose only item is Delete; the up arrow stays available.
                case typeMenu.menuDeletePhoto:
                    AllowBack = true;
                    Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(true);
                    IMenuItem[] mg = new IMenuItem[1];


                    mg[0] = menu.Add(0, 0, 0, strings.Get("Delete"));
                    mg[0].SetIcon(Resource.Drawable.suppressionsml_32x32);
                    mg[0].SetShowAsAction((int)ShowAsAction.IfRoom);

                    return true;
                // Location screen: Done closes it, and GetWeather (id 2) calls Nouveau.
                case typeMenu.menuLongitudeLatitude:
                    AllowBack = false;
                    Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(false);
                    IMenuItem[] mv = new IMenuItem[4];
                    mv[1] = null; mv[3] = null;

                    mv[0] = menu.Add(0, 0, 0, strings.Get("Done"));
                    mv[0].SetShowAsAction((int)ShowAsAction.IfRoom);

                    mv[2] = menu.Add(0, 2, 0, strings.Get("GetWeather"));
                    mv[2].SetShowAsAction((int)ShowAsAction.IfRoom);

                    return true;

                case typeMenu.menuPhoto:
                    AllowBack = false;
                    Sherlock.ActionBar.SetDisplayHomeAsUpEnabled(false);
                    IMenuItem[] mw = new IMenuItem[1];


                    mw[0] = menu.Add(0, 0, 0, strings.Get("Done"));
                    mw[0].SetShowAsAction((int)ShowAsAction.IfRoom);

                    return true;
                // No items for the tree screens or unknown types. Returning false means no options
                // menu is shown.
                case typeMenu.menuArborescence:
                default:
                    return false;
            }
        }

        public override bool OnOptionsItemSelected(global::Xamarin.ActionbarSherlockBinding.Views.IMenuItem item)
        {
            // The up arrow arrives as the framework Home id. It is handled here only when the menu
            // type allows going back.
            if (item.ItemId == global::Android.Resource.Id.Home)
            {
                if (AllowBack)
                {
                    switch (_typeMenu)
                    {
                        case typeMenu.menuColonne:
                        case typeMenu.menuChampsSuppOp:
                            // For these types, leaving requires Save(true) to succeed. A failed
                            // save breaks out and continues to the per-menu switch below, without
                            // closing.
                            if (Save != null)
                            {
                                if (Save(true))
                                {
                                    StopActivity();
                                    return true;
                                }
                            }
                            else
                            {
                                StopActivity();
                                return true;
                            }
                            break;
                        default:
                            StopActivity();
                            return true;
                    }
                }
            }

            switch (_typeMenu)
            {
                case typeMenu.menuOperation:
                    switch (item.ItemId)
                    {
                        case 2:
                            Nouveau();
                            return true;
                        case 0:
                            // The current type is kept in preTypeMenu so that Done in delete mode
                            // can restore it. Delete() supplies the root that lists rows for
                            // deletion.
                            preTypeMenu = _typeMenu;
                            _typeMenu = typeMenu.menuEditMultipleOperation;
                            Root = Delete();
                            ReloadData();
                            InvalidateOptionsMenu();
                            return true;

                    }
                    break;
                case typeMenu.menuEditMultipleOperation:
                    switch (item.ItemId)
                    {
                        case 0:
                            // Done leaves delete mode, restores the earlier menu type and rebuilds
                            // the normal table.
                            _typeMenu = preTypeMenu;
                            Root = rebuildtable();
                            ReloadData();
                            InvalidateOptionsMenu();
                            return true;
                        case 2:
                            ((RootElementAndroid)Root).Delete();
                            Settings.Save_commun(null, null);
                            Root = Delete();
                            ReloadData();
                            InvalidateOptionsMenu();
                            return true;
                    }
                    break;
                case typeMenu.menuChampsSuppOp:
                    switch (item.ItemId)
                    {
                        case 2:
                            Nouveau();
                            InvalidateOptionsMenu();
                            return true;
                        case 0:
                            preTypeMenu = _typeMenu;
                            _typeMenu = typeMenu.menuEditMultipleOperation;
                            Root = Delete();
                            ReloadData();
                            InvalidateOptionsMenu();
                            return true;
                        case 3:
                            if (Save != null)
                            {
                                if (Save(true))
                                {
                                    StopActivity();
                                    return true;
                                }
                            }
                            else
                            {
                                StopActivity();
                                return true;
                            }
                            break;                        
                    }
                    break;
                case typeMenu.menuMeteo:
                    switch (item.ItemId)
                    {
                        case 0:
                            // Save(false) validates and stores the form. Only on success is the
                            // data persisted and the screen closed without the "ChangePage"
                            // message.
                            if (Save(false))
                            {
                                Settings.Save_commun(null, null);
                                DeactivateController(true);
                            }
                            return true;
                        case 1:
                            Cancel();
                            return true;
                    }
                    break;
                case typeMenu.menuTravail:
                    switch (item.ItemId)
                    {
                        case 0:
                            if (Save(false))
                            {
                                Settings.Save_commun(null, null);
                                DeactivateController(true);
                            }
                            return true;
                        case 2:
                            // StartCamera stores Photo as the callback that SaveImage runs once
                            // the picture is stored.
                            StartCamera(Photo);
                            return true;
                        case 4:
                            Cancel();
                            return true;
                    }
                    break;
                case typeMenu.menuOperationEdition:
                    switch (item.ItemId)
                    {
                        case 0:
                            if (Save(false))
                            {
                                Settings.Save_commun(null, null);
                                DeactivateController(true);
                            }
                            return true;
                        case 2:
                            StartCamera(Photo);
                            return true;
                        case 4:
                            MenuDupliquer();
                            return true;
                        case 6:
                            Cancel();
                            return true;
                    }
                    break;
                case typeMenu.menuParcelleEdition:
                    switch (item.ItemId)
                    {
                        case 0:
                            if (Save(false))
                            {
                                Settings.Save_commun(null, null);
                                DeactivateController(true);
                            }
                            return true;
                        case 2:
                            StartCamera(Photo);
                            return true;
                        case 6:
                            Cancel();
                            return true;
                    }
                    break;

                case typeMenu.menuPhotoOperation:
                    switch (item.ItemId)
                    {
                        case 0:
                            // Unlike the other edit forms, the screen is closed even when
                            // Save(false) returns false.
                            if (Save(false))
                            {
                                Settings.Save_commun(null, null);
                            }
                            DeactivateController(true);
                            return true;
                        case 6:
                            StartCamera(Photo);
                            return true;
                        case 4:
                            Nouveau();
                            return true;
                        case 2:
                            preTypeMenu = _typeMenu;
                            _typeMenu = typeMenu.menuEditMultipleOperation;
                            Root = Delete();
                            ReloadData();
                            InvalidateOptionsMenu();
                            return true;
                        case 8:
                            Cancel();
                            return true;
                    }
                    break;
                case typeMenu.menuDeletePhoto:
                    switch (item.ItemId)
                    {
                        case 0:
                            // The photo is deleted and the screen closed only when a DeletePhoto
                            // callback was handed over.
                            if (DeletePhoto != null)
                            {
                                DeletePhoto();
                                StopActivity();
                            }
                            return true;
                    }
                    break;
                case typeMenu.menuLongitudeLatitude:
                    switch (item.ItemId)
                    {
                        case 0:
                            StopActivity();
                            return true;
                        case 2:
                            Nouveau();
                            return true;
                    }
                    break;
                case typeMenu.menuPhoto:
                    switch (item.ItemId)
                    {
                        case 0:
                            StopActivity();
                            return true;
                        default:
                            break;
                    }
                    break;
                case typeMenu.menuArborescence:
                default:
                    break;
            }

            return false;
        }
        /// <summary>
        /// Duplicating requires a successful save first. The saved operation o is then handed to
        /// the duplicate screen through AppDelegate.CurrentOperation, as a non-main screen.
        /// </summary>
        private void MenuDupliquer()
        {
            if (Save(false))
            {
                Settings.Save_commun(null, null);

                Intent i = new Intent(this, typeof(DuplicateOperationViewController));
                AppDelegate.CurrentOperation = o;
                i.PutExtra("ismain", false);
                StartActivity(i);
            }
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            // Keyboard or orientation have changed
            InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            // Hides the keyboard first. The loops then push each edited field's text into its
            // element, so input survives the orientation or keyboard change.
            imm.HideSoftInputFromWindow(CurrentFocus.WindowToken, 0);

            foreach (Section section in Root)
            {
                // GetType() == typeof matches the exact class only, so subclasses of these element
                // types are skipped.
                foreach (ValidatedEntryElement element in section.Where(se => se.GetType() == typeof(ValidatedEntryElement)))
                    element.SaveAndValidate();
                foreach (NumericElement element in section.Where(se => se.GetType() == typeof(NumericElement)))
                    element.SaveAndValidate();
                foreach (ValidatedMultilineElement element in section.Where(se => se.GetType() == typeof(ValidatedMultilineElement)))
                    element.SaveAndValidate();

            }
            base.OnConfigurationChanged(newConfig);
        }
        public override void OnBackPressed()
        {
            // Pour que les éléments focalisés soient sauvegardés lors d'un retour par la touche back
            foreach (Section section in Root)
            {
                foreach (ValidatedEntryElement element in section.Where(se => se.GetType() == typeof(ValidatedEntryElement)))
                    element.SaveAndValidate();
                foreach (NumericElement element in section.Where(se => se.GetType() == typeof(NumericElement)))
                    element.SaveAndValidate();
                foreach (ValidatedMultilineElement element in section.Where(se => se.GetType() == typeof(ValidatedMultilineElement)))
                    element.SaveAndValidate();

            }
            // With AllowBack false the back key is consumed and the screen stays open; the fields
            // are still saved above.
            if (AllowBack)
            {
                switch (_typeMenu)
                {
                    case typeMenu.menuColonne:
                    case typeMenu.menuChampsSuppOp:
                        // Same rule as the Home button: these types leave only after Save(true)
                        // succeeds, or when there is no Save callback at all.
                        if (Save != null)
                        {
                            if (Save(true))
                            {
                                // Exiting is set before base.OnBackPressed, so OnDestroy treats
                                // this as an intentional close and runs OnExiting.
                                Exiting = true;
                                base.OnBackPressed();
                                return;
                            }
                        }
                        else
                        {
                            Exiting = true;
                            base.OnBackPressed();
                            return;
                        }
                        break;

                    default:
                        Exiting = true;
                        base.OnBackPressed();
                        break;

                }
            }
        }
        public override void Activated(RootElement source, RootElement target, StringElement label = null)
        {
            // Opens the target by calling its Selected. The source and label are not consulted.
            target.Selected();
        }
        public override void DeactivateController(bool deactivated)
        {
            // A false argument shows the "ChangePage" message before closing. Either way Exiting
            // is set, so OnDestroy runs OnExiting.
            if (!deactivated)
                MessageBox.Show(String.Format(strings.Get("ChangePage")), "", MessageBoxButton.OK);
            Exiting = true;
            Finish();
        }


        /// <summary>
        /// Hands the next screen its state through the static AppDelegate slots, not through the
        /// Intent, because delegates and element trees cannot be put in extras. The new instance
        /// reads and clears them in GetRootElement.
        /// </summary>
        public override void LaunchActivity(RootElement re, string title, bool ismain, typeMenu tm = typeMenu.menuArborescence, Action NextNouveau = null, RootElementDelegate<RootElementAndroid> NextBuildTable = null, SaveDelegate NextSave = null, Action NextCancel = null, RootElementDelegate<RootElementAndroid> NextDelete = null, Action NextPhoto = null, global::FMProXml.fmx201701.Operation op=null,  Action NextDeletePhoto = null, Action NextOnFinish = null, Action NextOnExiting=null)
        {
            AppDelegate.CurrentRoot = re;
            AppDelegate.CurrentNouveau = NextNouveau;
            AppDelegate.CurrentBuildTable = NextBuildTable;
            AppDelegate.CurrentSave = NextSave;
            AppDelegate.CurrentCancel = NextCancel;
            AppDelegate.CurrentDelete = NextDelete;
            AppDelegate.CurrentPhoto = NextPhoto;
            AppDelegate.CurrentDeletePhoto = NextDeletePhoto;
            // When NextOnFinish is null, the slot is left as it is.
            if (NextOnFinish != null)
                AppDelegate.CurrentOnFinish = delegate
            {
                // This closure captures the launching screen. When the child is destroyed, it runs
                // the child's callback and then rebuilds and reloads this parent's table.
                NextOnFinish();
                if (rebuildtable != null)
                {
                    Root = rebuildtable();
                    // Only these two types show a Delete item that depends on the row count, so
                    // only they need their menu rebuilt after the child closes.
                    if (_typeMenu == typeMenu.menuChampsSuppOp || _typeMenu == typeMenu.menuPhotoOperation)
                    {
                        InvalidateOptionsMenu();
                    }
                }
                ReloadData();
            };
            // The operation handed in is the child's; without one, this screen's own operation is
            // passed on, so a sub-screen edits the same operation.
            AppDelegate.CurrentOperation = op ?? o;
            AppDelegate.CurrentOnExiting = NextOnExiting;
            // Every child is another instance of this same class; the menu type extra decides how
            // it behaves.
            Intent i = new Intent(this, typeof(AndroidViewController));
            i.PutExtra("title", title);
            i.PutExtra("ismain", ismain);
            i.PutExtra("typemenu", (int)tm);
            StartActivity(i);
        }

        // Gestion du retour après la fermeture du clavier lors d'un DispatchTouchEvent
        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            // A drag clears focus from any entry element that has a selection, so scrolling does
            // not keep a field focused.
            if (ev.Action == MotionEventActions.Move) // remove focus from entry
            {
                foreach (Section section in Root)
                {
                    foreach (ValidatedEntryElement element in section.Where(se => se.GetType() == typeof(ValidatedEntryElement)))
                        if (element.HasSelection())
                            element.ClearFocus();
                    foreach (NumericElement element in section.Where(se => se.GetType() == typeof(NumericElement)))
                        if (element.HasSelection())
                            element.ClearFocus();
                    foreach (ValidatedMultilineElement element in section.Where(se => se.GetType() == typeof(ValidatedMultilineElement)))
                        if (element.HasSelection())
                            element.ClearFocus();

                }
            }
            // Each touch-down first writes the field contents into their elements, so typed data
            // is kept before layout recalculation.
            if (ev.Action == MotionEventActions.Down) // pour bien enregistrer les données saisies lors du recalcultate size
            {
                foreach (Section section in Root)
                {
                    foreach (ValidatedEntryElement element in section.Where(se => se.GetType() == typeof(ValidatedEntryElement)))
                        element.SaveAndValidate();
                    foreach (NumericElement element in section.Where(se => se.GetType() == typeof(NumericElement)))
                        element.SaveAndValidate();
                    foreach (ValidatedMultilineElement element in section.Where(se => se.GetType() == typeof(ValidatedMultilineElement)))
                        element.SaveAndValidate();
                }
            }
            if (ev.Action == MotionEventActions.Up) //remove keyboard if null or outside the focused area, 
            {
                View v = CurrentFocus;
                // Only a view whose type is exactly EditText is checked; other focused views keep
                // the keyboard.
                if (v != null && v.GetType() == typeof(Android.Widget.EditText))
                {
                    int[] scrcoords = new int[2];
                    v.GetLocationOnScreen(scrcoords);
                    // Moves the raw screen point into the view's parent coordinates. Example: a
                    // view at screen x 100 with Left 20, touched at RawX 90, gives x = 90 + 20 -
                    // 100 = 10. That is below Left, so the keyboard is hidden.
                    float x = ev.RawX + v.Left - scrcoords[0];
                    float y = ev.RawY + v.Top - scrcoords[1];
                    if (x < v.Left || x >= v.Right || y < v.Top || y > v.Bottom)
                        hideSoftKeyboard(this);
                }
            }

            // Events with any of these four raw action values are reported as handled and never
            // reach the base dispatch, so the views do not receive them.
            if (((int)ev.Action) == 261 || ((int)ev.Action) == 262 || ((int)ev.Action) == 517 || ((int)ev.Action) == 518)
            {
                return true;
            }

            return base.DispatchTouchEvent(ev);

        }

        /// <summary>
        /// Notifies the view-disappear callback first. Only a non-main screen is then finished, and
        /// it is marked Exiting so OnDestroy runs OnExiting.
        /// </summary>
        public override void StopActivity()
        {
            if (OnViewDidDisappear != null)
                OnViewDidDisappear();
            if (!isMain)
            {
                Exiting = true;
                Finish();
            }
        }

        /// <summary>
        /// GISActivity takes its input from static fields. Each StartGIS method nulls the data it
        /// does not use, so no earlier selection is carried into the map.
        /// </summary>
        public override void StartGISplan()
        {
            GISActivity.pest = null;
            GISActivity.soiltest = null;
            GISActivity.other = null;
            GISActivity.weather = null;
            GISActivity.storage = null;
            // TypeObservation is not set here or in StartGISstorage, so it keeps whatever value
            // the last observation launch left.
            GISActivity.TypeGIS = GISType.PlanDeFerme;
            this.StartActivity(typeof(GISActivity));
        }
        public override void StartGISsoil(ObservationSoilTest grid)
        {
            GISActivity.pest = null;
            GISActivity.soiltest = grid;
            GISActivity.other = null;
            GISActivity.weather = null;
            GISActivity.storage = null;
            GISActivity.TypeGIS = GISType.ObservationSoilTest;
            GISActivity.TypeObservation= ObservationType.ObservationSoilTest;
            this.StartActivity(typeof(GISActivity));
        }

        public override void StartGISpest(ObservationPest grid)
        {
            GISActivity.soiltest = null;
            GISActivity.pest = grid;
            GISActivity.other = null;
            GISActivity.weather = null;
            GISActivity.storage = null;
            GISActivity.TypeGIS = GISType.ObservationPest;
            GISActivity.TypeObservation = ObservationType.ObservationPest;
            this.StartActivity(typeof(GISActivity));
        }
        public override void StartGISother(ObservationOther grid)
        {
            GISActivity.soiltest = null;
            GISActivity.pest = null;
            GISActivity.other = grid;
            GISActivity.weather = null;
            GISActivity.storage = null;
            GISActivity.TypeGIS = GISType.ObservationOther;
            GISActivity.TypeObservation= ObservationType.ObservationOther;
            this.StartActivity(typeof(GISActivity));
        }

        public override void StartGISweather(ObservationWeather grid)
        {
            GISActivity.soiltest = null;
            GISActivity.pest = null;
            GISActivity.other = null;
            GISActivity.weather = grid;
            GISActivity.storage = null;
            GISActivity.TypeGIS = GISType.ObservationWeather;
            GISActivity.TypeObservation = ObservationType.ObservationWeather;
            this.StartActivity(typeof(GISActivity));
        }
        public override void StartGISstorage(Storage s)
        {
            GISActivity.pest = null;
            GISActivity.soiltest = null;
            GISActivity.other = null;
            GISActivity.weather = null;
            GISActivity.storage = s;
            GISActivity.TypeGIS = GISType.Storage;
            this.StartActivity(typeof(GISActivity));
        }

        /// <summary>
        /// Only the static handed to GISActivity is cleared; the grid object itself is not touched.
        /// </summary>
        public override void DeleteSoilSamples()
        {
            GISActivity.soiltest = null;
        }
        public override void DeletePestSample()
        {
            GISActivity.pest = null;
        }

        /// <summary>
        /// Copies every AppDelegate.Current* slot into this instance and then nulls all of them
        /// except CurrentRoot, so the next launch starts from empty slots. CurrentRoot stays set
        /// and is updated again in OnResume.
        /// </summary>
        protected RootElement GetRootElement()
        {
            Root = AppDelegate.CurrentRoot;
            Nouveau = AppDelegate.CurrentNouveau;
            rebuildtable = AppDelegate.CurrentBuildTable;
            Save = AppDelegate.CurrentSave;
            Cancel = AppDelegate.CurrentCancel;
            Delete = AppDelegate.CurrentDelete;
            Photo = AppDelegate.CurrentPhoto;
            DeletePhoto = AppDelegate.CurrentDeletePhoto;
            OnFinish = AppDelegate.CurrentOnFinish;
            o = AppDelegate.CurrentOperation;
            OnExiting = AppDelegate.CurrentOnExiting;
            AppDelegate.CurrentNouveau = null;
            AppDelegate.CurrentBuildTable = null;
            AppDelegate.CurrentSave = null;
            AppDelegate.CurrentCancel = null;
            AppDelegate.CurrentDelete = null;
            AppDelegate.CurrentPhoto = null;
            AppDelegate.CurrentDeletePhoto = null;
            AppDelegate.CurrentOnFinish = null;
            AppDelegate.CurrentOperation = null;
            AppDelegate.CurrentOnExiting = null;
            if (Root != null)
            {
                // These exact types get a back-reference to this activity; other root types,
                // including subclasses, get none.
                if (Root.GetType() == typeof(DuplicateOperationElement))
                    ((DuplicateOperationElement)Root).myViewController = this;

                if (Root.GetType() == typeof(StorageElement))
                    ((StorageElement)Root).myViewController = this;

                if (Root.GetType() == typeof(RootElementAndroid))
                    ((RootElementAndroid)Root).myViewController = this;
            }
            return Root;
        }


        /// <summary>
        /// Returns null for a null argument instead of throwing.
        /// </summary>
        private static string ToString(object obj)
        {
            if (obj == null)
                return null;
            return obj.ToString();
        }

        public override void StartCamera(Action Clicked)
        {
            // Checks for a camera through MediaPicker first, and returns with a warning when the
            // device cannot take photos.
            MediaPicker picker = new MediaPicker(Root.GetContext());
            if (!picker.IsCameraAvailable || !picker.PhotosSupported)
            {
                MessageBox.Show(strings.Get("DeviceNotSupportFeature"), strings.Get("Warning"), MessageBoxButton.OK);
                return;
            }
            // The callback and target URI are kept in static Settings_local fields, so they are
            // still set when the camera app returns and OnResume runs.
            Settings_local._clicked = Clicked;
            var intent = new Intent("android.media.action.IMAGE_CAPTURE");
            // Each photo gets a new GUID file name in the public Pictures directory, so earlier
            // captures are never overwritten.
            var file = new Java.IO.File(AndroidEnvironment.GetExternalStoragePublicDirectory(AndroidEnvironment.DirectoryPictures), "" + Guid.NewGuid().ToString() + ".jpg");
            Settings_local._pictureFileUri = Android.Net.Uri.FromFile(file); // retour finalement sur la version file
            // ExtraOutput makes the camera app write the full-size image to this file; SaveImage
            // then reads it from there.
            intent.PutExtra(global::Android.Provider.MediaStore.ExtraOutput, Settings_local._pictureFileUri);
            StartActivityForResult(intent, TAKE_PICTURE);
        }

        private void SaveImage()
        {
            try
            {
                // The EXIF orientation is read from the file before decoding, because the decoded
                // Bitmap carries no orientation.
                ExifInterface exif = new ExifInterface(Settings_local._pictureFileUri.Path);
                int orientation = exif.GetAttributeInt(ExifInterface.TagOrientation, (int)Android.Media.Orientation.Undefined);
                int rotationAngle = Outil.ExifToDegrees(orientation);

                // Loads a reduced bitmap, with 400 by 400 as the requested size. The URI is
                // cleared right after, so a later OnResume does not process the same file again.
                _image = Outil.DecodeSampledBitmapFromFile(Settings_local._pictureFileUri.Path, 400, 400); // charge l'image depuis la camera
                Settings_local._pictureFileUri = null;

                // Rotates only when the file records an orientation, by the angle
                // Outil.ExifToDegrees returns for it.
                if (orientation != (int)Android.Media.Orientation.Undefined)
                {
                    //Rotate the bitmap
                    Matrix matrix = new Matrix();
                    matrix.PreRotate(rotationAngle);

                    _image = Bitmap.CreateBitmap(_image, 0, 0, _image.Width, _image.Height, matrix, false);
                }

                using (var stream = new MemoryStream())
                {
                    // Re-encodes as JPEG at quality 50; the bytes end up in ImageByte for the
                    // Photo callback to use.
                    _image.Compress(Bitmap.CompressFormat.Jpeg, 50, stream);
                    ImageByte = stream.ToArray();
                }
                // Recycle frees the bitmap's pixel memory at once instead of waiting for the
                // garbage collector.
                _image.Recycle();
                _image.Dispose();
                _image = null;
                System.GC.Collect();
                if (Settings_local._clicked != null)
                {
                    // The callback runs once and is then cleared, so a later resume cannot repeat
                    // it.
                    Settings_local._clicked();
                    Settings_local._clicked = null;
                }
            }
            catch (Exception)
            {
                // On any failure the pending URI, bitmap and callback are dropped, so the callback
                // is not run and the same file is not retried on the next resume.
                Settings_local._pictureFileUri = null;
                _image = null;

                Settings_local._clicked = null;
            }
        }

        /// <summary>
        /// Hides the soft keyboard through the focused view's window token. DispatchTouchEvent
        /// calls it only after checking that a focused view exists.
        /// </summary>
        public static void hideSoftKeyboard(Activity activity)
        {
            InputMethodManager imm = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(activity.CurrentFocus.WindowToken, 0);
        }
    }
}
