/*
 * Shows a Google satellite map of the current farm's fields and lets the user take and review
 * sampling points for the observation (soil test, pest, other, weather) or storage record held in
 * the static fields. OnCreate builds the layout and map view, MapIsSetup gets the map once and
 * wires its listeners, and OnResume redraws field polygons, point markers and storage lines each
 * time the screen comes back. Every marker is stored in DictMarqueur against its GISSegment, so
 * tapping its info window hands that segment and the active observation to EditPointActivity. New
 * points come from the sampling button: Sampling checks that the position is inside the selected
 * field, ShowPrompt builds a numbered id, and SamplingHandler appends the point to the
 * observation's overlay and marks it on the map.
 */
using Android.OS;
using System.Linq;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using FMProXml.fmx201701;
using System.Collections.Generic;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.Content;
using MonoDroid.Dialog;
using FMProMobileLibrairie;
using System;
using Android.App;
using Xamarin.ActionbarSherlockBinding.App;
using Xamarin.ActionbarSherlockBinding.Views;

#pragma warning disable 618
namespace Com.Lorlemex.Rplusm.App
{
    [Activity(MainLauncher = false)]
    public partial class GISActivity : SherlockActivity, GoogleMap.IOnMyLocationChangeListener, GoogleMap.IOnCameraChangeListener, GoogleMap.ICancelableCallback
    {
        public static string MYTITLE = "";
        /// <summary>
        /// Number used by ShowPrompt to build a default point id; it is recomputed from the
        /// overlay's point count before each use.
        /// </summary>
        private short sequence = 1;

        /// <summary>
        /// These records are static, so they outlive this activity instance. OnResume, the location
        /// callback and the sampling code all test which one is non-null to decide what to draw and
        /// where new points go.
        /// </summary>
        public static ObservationSoilTest soiltest = null;
        public static ObservationPest pest = null;
        public static ObservationOther other = null;
        public static ObservationWeather weather = null;

        /// <summary>
        /// Storage record whose point and line segments are drawn in red with their info windows
        /// already open; it never gets a sampling button or a Clear button.
        /// </summary>
        public static Storage storage = null;
        public static bool hide = false;
        protected bool isMain;

        private readonly string ID = "";

        /// <summary>
        /// Zoom level used for the initial camera and for every Recenter.
        /// </summary>
        private int _zoom = 14;
        /// <summary>
        /// True until the first successful OnResume, so the marker click handler is attached only
        /// once even though OnResume runs many times.
        /// </summary>
        private bool _firstpass = true;

        /// <summary>
        /// One-shot switch: when false, the next OnResume skips recentering and then sets it back
        /// to true.
        /// </summary>
        public static bool IfRecenter = true;

        public static GISType TypeGIS;
        public static ObservationType TypeObservation;

        private MapView _MapView;
        private GoogleMap _map;
        /// <summary>
        /// Three placeholder polylines created in MapIsSetup; DrawQuadrants removes and replaces
        /// them, so they must exist before it is called.
        /// </summary>
        private Polyline _quad1;
        private Polyline _quad2;
        private Polyline _quad3;
        private ImageButton samplingButton;

        /// <summary>
        /// Field outline polygons currently on the map, kept so DrawFields can remove them before
        /// drawing again.
        /// </summary>
        List<Polygon> polygons = new List<Polygon>();
        List<Marker> markers = new List<Marker>();
        /// <summary>
        /// The selected field from the last DrawFields; Sampling tests new positions against it.
        /// </summary>
        Area currentArea;
        /// <summary>
        /// Latest fix from OnMyLocationChange; it stays null until the my-location layer reports a
        /// position, and the sampling button stays hidden while it is null.
        /// </summary>
        Location currentLocation;
        /// <summary>
        /// Reference point for the distance shown in the location toast; it is (0, 0) unless
        /// changed elsewhere.
        /// </summary>
        LatLng LocationOfTarget = new LatLng(0, 0);
        /// <summary>
        /// Camera centre for the first view and for Recenter. It is static, so a value set here
        /// carries over to later instances, and AddSamplingpointsToMap moves it onto storage
        /// points.
        /// </summary>
        static LatLng InFarm = new LatLng(50.0, -93.0);
        /// <summary>
        /// Links each marker to the GISSegment it shows, so an info-window tap can find the segment
        /// to edit; ClearAllMarker removes both the markers and the entries.
        /// </summary>
        Dictionary<Marker, GISSegment> DictMarqueur = new Dictionary<Marker, GISSegment>();

        /// <summary>
        /// The UI language is set before base.OnCreate and before any string is read, so the title
        /// and buttons come out in French or English.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            AppDelegate.Ascertain(this);
            Log.Info("entering GIS");

            if (AppDelegate.langx == "fr")
            {
                AppDelegate.SetUILanguage("fr", this);
            }
            else
            {
                AppDelegate.SetUILanguage("en", this);
            }

            GetRootElement();
            base.OnCreate(bundle);

            AppDelegate.Init(this);

            this.Title = strings.Get("Map");
            if (AppDelegate.fontsize >= 15)
            {
                this.Title = strings.Get("ShowMap");
            }

            Xamarin.ActionbarSherlockBinding.App.ActionBar action = Sherlock.ActionBar;
            action.SetDisplayHomeAsUpEnabled(true);

            // Init must run before the forwarded MapView.OnCreate because Init is what creates
            // _MapView; the MapView relies on the activity passing each lifecycle call on to it.
            Init(bundle);
            _MapView.OnCreate(bundle);

            // When the map is ready, the my-location layer starts off (SwitchGeoloc turns it on)
            // and the camera moves to InFarm, with OnFinish drawing the fields once that first
            // animation ends.
            if (MapIsSetup())
            {
                // to prevent multiple instance of button
                _map.MyLocationEnabled = false;

                RecenterFirstTime();
            }

            this.ActionBar.SetDisplayShowHomeEnabled(true);
            // The transparent home icon hides the default icon, and AddTitleToActionBar puts the
            // title text in its place.
            this.ActionBar.SetIcon(new ColorDrawable(new Color(0, 0, 0, 1)));
            this.ActionBar.SetBackgroundDrawable(new ColorDrawable(SkinUtility.Brun_FCC));
            AppDelegate.AddTitleToActionBar(this.ActionBar, Title);
            AppDelegate.SetWidthBackArrow(this);
        }

        /// <summary>
        /// Builds the screen in code: an AbsoluteLayout holding the MapView, with a RelativeLayout
        /// on top carrying two centred button rows. The first row holds map type, recenter and
        /// my-location buttons; the second holds Clear (when shown) and the sampling button.
        /// </summary>
        private void Init(Bundle bundle)
        {
            // The map opens in satellite mode over InFarm at _zoom with no tilt, so the first
            // frame already shows the farm area before RecenterFirstTime runs.
            CameraPosition cp_initial = new CameraPosition(InFarm, _zoom, 1.0f, 0.0f);
            GoogleMapOptions opts = new GoogleMapOptions()
                .InvokeMapType(GoogleMap.MapTypeSatellite)
                .InvokeZoomControlsEnabled(true)
                .InvokeCompassEnabled(true)
                .InvokeCamera(cp_initial);
                ;

            // init layout
            var abslolayout = new AbsoluteLayout(this);

            // maps
            _MapView = new MapView(this, opts);
            abslolayout.AddView(_MapView);

            //addcontact
            var relativelayout = new RelativeLayout(this);

            //bouton
            var btn = new RelativeLayout.LayoutParams(
                        ViewGroup.LayoutParams.WrapContent,
                        Resources.GetDimensionPixelSize(Resources.GetIdentifier("boutoncartehauteur", "dimen", PackageName)))
            {
            }
            ;
            // Both rows are centred horizontally and shifted right by the "map" dimension, which
            // keeps them apart from the map's own controls.
            btn.AddRule(LayoutRules.CenterHorizontal, 1);
            btn.TopMargin = 5;
            btn.LeftMargin = Resources.GetDimensionPixelSize(Resources.GetIdentifier("map", "dimen", PackageName));

            var btn2 = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                Resources.GetDimensionPixelSize(Resources.GetIdentifier("boutoncartehauteur", "dimen", PackageName)))
                {
                }
            ;
            btn2.AddRule(LayoutRules.CenterHorizontal, 1);
            // btn.Height holds the row height passed to the constructor, so the second row starts
            // just under the first, 5 pixels down plus one row height.
            btn2.TopMargin = 5 + btn.Height;
            btn2.LeftMargin = Resources.GetDimensionPixelSize(Resources.GetIdentifier("map", "dimen", PackageName));

            var param = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.FillParent) { Gravity = GravityFlags.Center };
            LinearLayout configLayout = new LinearLayout(this);
            LinearLayout configLayout2 = new LinearLayout(this);

            //mapswitch
            var MapSwitch = new ImageButton(this) { };
            MapSwitch.SetImageResource(Resource.Drawable.world);
            MapSwitch.SetMinimumWidth(this.Resources.GetDimensionPixelSize(this.Resources.GetIdentifier("boutoncartelargeur", "dimen", this.PackageName)));
            MapSwitch.Click += (sender, args) => SwitchLayer();
            configLayout.AddView(MapSwitch, param);

            //recenter
            var LocationAgain = new ImageButton(this) { };
            LocationAgain.SetImageResource(Resource.Drawable.center);
            LocationAgain.SetMinimumWidth(this.Resources.GetDimensionPixelSize(this.Resources.GetIdentifier("boutoncartelargeur", "dimen", this.PackageName)));
            LocationAgain.Click += (sender, args) => Recenter();
            configLayout.AddView(LocationAgain, param);

            //bouton
            var Bouton1 = new ImageButton(this) { };
            Bouton1.SetImageResource(Resource.Drawable.world);
            Bouton1.SetMinimumWidth(this.Resources.GetDimensionPixelSize(this.Resources.GetIdentifier("boutoncartelargeur", "dimen", this.PackageName)));
            Bouton1.Click += (sender, args) => SwitchLayer();

            //localisation
            var LocationMe = new ImageButton(this) { };
            LocationMe.SetImageResource(Resource.Drawable.localisation);
            LocationMe.SetMinimumWidth(this.Resources.GetDimensionPixelSize(this.Resources.GetIdentifier("boutoncartelargeur", "dimen", this.PackageName)));
            LocationMe.Click += (sender, args) => SwitchGeoloc();
            configLayout.AddView(LocationMe, param);

            // Storage and farm-plan maps hold no observation points to wipe, so they get no Clear
            // button.
            if (TypeGIS != GISType.Storage && TypeGIS != GISType.PlanDeFerme)
            {
                Button Clear = new Button(this) { };
                Clear.Text = strings.Get("Clear");
                Clear.SetMinimumWidth(this.Resources.GetDimensionPixelSize(this.Resources.GetIdentifier("boutoncartelargeur", "dimen", this.PackageName)));
                Clear.SetTextColor(Color.White);
                Clear.Click += (sender, args) => ClearAllPoints();
                configLayout2.AddView(Clear, param);
            }

            samplingButton = new ImageButton(this) { };
            samplingButton.SetImageResource(Resource.Drawable.sampling);
            samplingButton.SetMinimumWidth(this.Resources.GetDimensionPixelSize(this.Resources.GetIdentifier("boutoncartelargeur", "dimen", this.PackageName)));
            samplingButton.Click += (sender, args) => Sampling();
            // Hidden at start; OnResume and OnMyLocationChange show it only when there is a
            // location fix and an observation to add points to.
            samplingButton.Visibility = Android.Views.ViewStates.Invisible;

            configLayout2.AddView(samplingButton, param);

            relativelayout.AddView(configLayout, btn);
            relativelayout.AddView(configLayout2, btn2);

            abslolayout.AddView(relativelayout);

            SetContentView(abslolayout);
        }

        /// <summary>
        /// Gets the GoogleMap from the MapView on the first call and keeps it. Later calls only
        /// report whether a map is available, so the listeners and the InfoWindowClick handler are
        /// attached once. When no map is returned, a toast is shown and false comes back, and the
        /// callers skip all drawing.
        /// </summary>
        protected bool MapIsSetup()
        {
            if (_map == null)
            {
                // The maps library is initialized before the map is read, so factories such as
                // BitmapDescriptorFactory and CameraUpdateFactory work for later calls.
                MapsInitializer.Initialize(this);
                _map = _MapView.Map;
                if (_map == null)
                {
                    Toast.MakeText(this, strings.Get("NoMapFound"), ToastLength.Short).Show();
                }
                else
                {
                    var roa = _map.CameraPosition.Target;
                    var polylineOptions = new PolylineOptions();
                    // Empty polylines that act as handles for the quadrant lines; DrawQuadrants
                    // removes them and adds new ones.
                    _quad1 = _map.AddPolyline(polylineOptions);
                    _quad2 = _map.AddPolyline(polylineOptions);
                    _quad3 = _map.AddPolyline(polylineOptions);

                    _map.SetOnCameraChangeListener(this);
                    _map.SetOnMyLocationChangeListener(this);

                    _map.UiSettings.TiltGesturesEnabled = false;
                    _map.SetInfoWindowAdapter(new CustomMarkerAdapter(this));
                    _map.InfoWindowClick += MapOnInfoWindowClick;
                }
            }
            return (_map != null);
        }

        /// <summary>
        /// Opens the point editor for a tapped info window. The segment and whichever observation
        /// matches TypeObservation are passed through EditPointActivity's static fields before it
        /// starts. Markers that are not in DictMarqueur, such as storage line labels, do nothing.
        /// </summary>
        void MapOnInfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {
            GISSegment s = GetGISSegementByMarker(e.P0);
            if (s != null)
            {
                EditPointActivity.Annotation = s;
                EditPointActivity.TypeObservation = TypeObservation;
                switch (TypeObservation)
                {
                    case ObservationType.ObservationSoilTest:
                        EditPointActivity.soiltest = soiltest;
                        break;
                    case ObservationType.ObservationPest:
                        EditPointActivity.pest = pest;
                        break;
                    case ObservationType.ObservationOther:
                        EditPointActivity.other = other;
                        break;
                    case ObservationType.ObservationWeather:
                        EditPointActivity.weather = weather;
                        break;
                }
                StartActivity(typeof(EditPointActivity));
            }
        }

        /// <summary>
        /// Matches by marker Id rather than by dictionary key lookup, so the marker object received
        /// from an event does not need to be the same object that was stored. The lookup is linear
        /// in the number of markers, and null means the marker is not a sampling or storage point.
        /// </summary>
        internal GISSegment GetGISSegementByMarker(Marker m)
        {
            foreach (var v in DictMarqueur.Keys)
            {
                if (m.Id == v.Id)
                {
                    return DictMarqueur[v];
                }
            }
            return null;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }

        public override void OnLowMemory()
        {
            base.OnLowMemory();
            // The MapView gets the low-memory call as well, and the location layer is turned off
            // to stop further fixes.
            _MapView.OnLowMemory();
            if (_map != null)
                _map.MyLocationEnabled = false;
        }

        protected override void OnDestroy()
        {
            _MapView.OnDestroy();
            base.OnDestroy();
        }

        protected override void OnSaveInstanceState(Bundle bundle)
        {
            base.OnSaveInstanceState(bundle);
            _MapView.OnSaveInstanceState(bundle);
        }

        /// <summary>
        /// Shared settings are saved before pausing, and the location layer is switched off so no
        /// OnMyLocationChange arrives while the screen is hidden.
        /// </summary>
        protected override void OnPause()
        {
            Settings.Save_commun(null, null);
            _MapView.OnPause();
            base.OnPause();
            if (_map != null)
                _map.MyLocationEnabled = false;
        }

        protected override void OnResume()
        {
            // The dialog helper is bound to this activity on every resume, so dialogs from
            // Sampling, SwitchGeoloc and ClearAllPoints open on the current screen with localized
            // buttons.
            MessageBox.Init(this, Resource.Style.Theme_Dialog, strings.Get("Ok"), strings.Get("Cancel"), strings.Get("Yes"), strings.Get("No"));

            base.OnResume();
            _MapView.OnResume();

            if (MapIsSetup())
            {
                if (_firstpass)
                {
                    _firstpass = false;
                    _map.MarkerClick += MapOnMarkerClick;
                }

                Toast.MakeText(this, strings.Get("MapLoading"), ToastLength.Short).Show();

                // Fields, point markers and storage lines are all redrawn on each resume, so
                // changes made in EditPointActivity show when the user comes back. DrawFields
                // clears its own polygons and AddSamplingpointsToMap clears its markers first.
                DrawFields(Settings.currentField.Level2LandNameKey);

                AddSamplingpointsToMap();
                AddLinesToMap();

                // The sampling button needs both a fix and an active observation; storage alone
                // never shows it.
                if (currentLocation  != null)
                {
                    if (soiltest != null || pest != null || other != null || weather != null)
                    { 
                        samplingButton.Visibility = Android.Views.ViewStates.Visible;
                    }
                    else
                    {
                        samplingButton.Visibility = Android.Views.ViewStates.Invisible;
                    }
                }
                else
                {
                    samplingButton.Visibility = Android.Views.ViewStates.Invisible;
                }

                if (IfRecenter)
                {
                    Recenter();
                }
                IfRecenter = true;
            }
        }

        /// <summary>
        /// Runs for each fix while the my-location layer is on. It first updates the sampling
        /// button the same way OnResume does, and then reads fields from loc, so loc must not be
        /// null past that point.
        /// </summary>
        void GoogleMap.IOnMyLocationChangeListener.OnMyLocationChange(Location loc)
        {
            currentLocation = loc;
            if (currentLocation != null)
            {
                if (soiltest != null || pest != null || other != null || weather != null)
                {
                    samplingButton.Visibility = Android.Views.ViewStates.Visible;
                }
                else
                {
                    samplingButton.Visibility = Android.Views.ViewStates.Invisible;
                }
            }
            else
            {
                samplingButton.Visibility = Android.Views.ViewStates.Invisible;
            }
                    
            double currentLatitude = loc.Latitude;
            double currentLongitude = loc.Longitude;
            float currentPrecision = loc.Accuracy;

            double currentAltitude = loc.Altitude;
            float currentBearing = loc.Bearing;

            // creating the target location as reference
            Location currentTarget = new Location(loc);
            currentTarget.Latitude = LocationOfTarget.Latitude; ;
            currentTarget.Longitude = LocationOfTarget.Longitude;

            // getting point label for target to get current coord (for possible alt and bearing)
            GISSegment g = new GISSegment();
            GISCoord gc = new GISCoord();
            gc.X = LocationOfTarget.Longitude;
            gc.Y = LocationOfTarget.Latitude;
            g.s = new GISCoord[1] { gc };
            PointLabel pl = new PointLabel(g);

            // initializing point label for target
            pl.Init(currentTarget);

            // Built as (latitude, longitude), the opposite of GISCoord, where X is longitude and Y
            // is latitude.
            Coord InFarmCoord = new Coord(loc.Latitude, loc.Longitude);

            // computing distance in meters
            double distanceInMeters = pl.DistanceFrom(InFarmCoord);

            // set camera onnew position
            _map.AnimateCamera(CameraUpdateFactory.NewLatLng(new LatLng(currentLatitude, currentLongitude)));

            // Accuracy and distance are cut to whole metres; for example, an accuracy of 7.8 and a
            // distance of 152.6 show as 7m and 152m.
            Toast.MakeText(this, String.Format("Location - prec.: {0}m  distance: {1}m", (int)currentPrecision, (int)distanceInMeters), ToastLength.Short).Show();
        }

        void GoogleMap.IOnCameraChangeListener.OnCameraChange(CameraPosition cp)
        {
        }

        /// <summary>
        /// Every menu item, including the home/up arrow, closes the map.
        /// </summary>
        public override bool OnOptionsItemSelected(Xamarin.ActionbarSherlockBinding.Views.IMenuItem item)
        {
            Finish();
            return true;
        }

        protected void GetRootElement()
        {
        }

        /// <summary>
        /// Draws markers for the point segments of just one record, checked in the order pest, soil
        /// test, storage, other, weather; the first non-null one wins. Existing markers are cleared
        /// first, so repeated resumes do not stack duplicates. A null point list draws nothing, and
        /// each segment must hold at least one coordinate because s[0] is read.
        /// </summary>
        protected void AddSamplingpointsToMap()
        {
            ClearAllMarker();
            if (pest != null)
            {
                GISOverlay reg = pest.GISOverlayData;

                if (reg.LRPGISOverlay.l != null)
                {
                    // The coordinates, the name and the dictionary entry all come from the point
                    // segments, so line segments in the overlay do not shift them.
                    GISSegment[] segments = reg.LRPGISOverlay.l.Where((GISSegment l) => l.type == GISFeatureTypeEnum.P).ToArray();
                    // GISCoord stores X as longitude and Y as latitude, so they are swapped into
                    // Coord's (latitude, longitude) order.
                    Coord[] points = segments.Select((GISSegment s) => new Coord(s.s[0].Y, s.s[0].X)).ToArray();
                    for (int i = 0; i < points.Length; i++)
                    {
                        string name = segments[i].id;
                        // create the aerial point icon, with picturemarker
                        PointLabel pl = new PointLabel(points[i], string.Format(ID + @"{0}", name));
                        pl.SetIconColor(270);

                        Marker inFarmMarker = _map.AddMarker(pl.markerOptions);
                        DictMarqueur.Add(inFarmMarker, segments[i]);
                    }
                }
            }
            else if (soiltest != null)
            {
                GISOverlay reg = soiltest.GISOverlayData;

                if (reg.LRPGISOverlay.l != null)
                {
                    GISSegment[] segments = reg.LRPGISOverlay.l.Where((GISSegment l) => l.type == GISFeatureTypeEnum.P).ToArray();
                    Coord[] points = segments.Select((GISSegment s) => new Coord(s.s[0].Y, s.s[0].X)).ToArray();
                    for (int i = 0; i < points.Length; i++)
                    {
                        string name = segments[i].id;
                        // create the aerial point icon, with picturemarker
                        PointLabel pl = new PointLabel(points[i], string.Format(ID + @"{0}", name));
                        // Soil test points whose id begins with the soil test prefix get the same
                        // colour as other observation points; any other id gets a different
                        // colour.
                        if (name.StartsWith(Config.soiltestPrefix))
                        {
                            pl.SetIconColor(270);
                        }
                        else
                        {
                            pl.SetIconColor(120);
                        }

                        Marker inFarmMarker = _map.AddMarker(pl.markerOptions);
                        DictMarqueur.Add(inFarmMarker, segments[i]);
                    }
                }
            }
            else if (storage != null)
            {
                GISOverlay reg = storage.GISOverlayData;
                if (reg.LRPGISOverlay.l != null)
                {
                    GISSegment[] segments = reg.LRPGISOverlay.l.Where((GISSegment l) => l.type == GISFeatureTypeEnum.P).ToArray();
                    Coord[] points = segments.Select((GISSegment s) => new Coord(s.s[0].Y, s.s[0].X)).ToArray();
                    for (int i = 0; i < points.Length; i++)
                    {
                        string name = segments[i].id;
                        // create the aerial point icon, with picturemarker
                        PointLabel pl = new PointLabel(points[i], string.Format(ID + @"{0}", name));
                        // InFarm moves to each storage point in turn, so the camera later centres
                        // on the last point in the list.
                        InFarm = new LatLng(pl.Coordinate.Latitude, pl.Coordinate.Longitude);
                        pl.SetIconColor(0);

                        Marker inFarmMarker = _map.AddMarker(pl.markerOptions);
                        // Storage info windows open as soon as the markers are added, without a
                        // tap.
                        inFarmMarker.ShowInfoWindow();
                        DictMarqueur.Add(inFarmMarker, segments[i]);
                    }
                }
            }
            else if (other != null)
            {
                GISOverlay reg = other.GISOverlayData;
                if (reg.LRPGISOverlay.l != null)
                {
                    GISSegment[] segments = reg.LRPGISOverlay.l.Where((GISSegment l) => l.type == GISFeatureTypeEnum.P).ToArray();
                    Coord[] points = segments.Select((GISSegment s) => new Coord(s.s[0].Y, s.s[0].X)).ToArray();
                    for (int i = 0; i < points.Length; i++)
                    {
                        string name = segments[i].id;
                        // create the aerial point icon, with picturemarker
                        PointLabel pl = new PointLabel(points[i], string.Format(ID + @"{0}", name));
                        pl.SetIconColor(270);

                        Marker inFarmMarker = _map.AddMarker(pl.markerOptions);
                        DictMarqueur.Add(inFarmMarker, segments[i]);
                    }
                }
            }
            else if (weather != null)
            {
                GISOverlay reg = weather.GISOverlayData;
                if (reg.LRPGISOverlay.l != null)
                {
                    GISSegment[] segments = reg.LRPGISOverlay.l.Where((GISSegment l) => l.type == GISFeatureTypeEnum.P).ToArray();
                    Coord[] points = segments.Select((GISSegment s) => new Coord(s.s[0].Y, s.s[0].X)).ToArray();
                    for (int i = 0; i < points.Length; i++)
                    {
                        string name = segments[i].id;
                        // create the aerial point icon, with picturemarker
                        PointLabel pl = new PointLabel(points[i], string.Format(ID + @"{0}", name));
                        pl.SetIconColor(270);

                        Marker inFarmMarker = _map.AddMarker(pl.markerOptions);
                        DictMarqueur.Add(inFarmMarker, segments[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Draws the fields of the latest crop year that have a boundary. The field named by
        /// level2LandNameKey is outlined in red and kept as currentArea, where samples may be taken.
        /// </summary>
        void DrawFields(string level2LandNameKey)
        {
            foreach (Polygon p in polygons)
                p.Remove();
            polygons.Clear();
            // Only the latest crop year's setup is used, so fields without a boundary that year
            // are not drawn.
            CropYear cy = Settings.currentFarm.CropYears.Where(y => y.Year == Settings.latestCropYear).First();
            foreach (Level2LandAndCropYear l in cy.PerYearSetup.Level2LandAndCropYear.Where(f => f.GISBoundary != null))
            {
                Area a = new Area();
                a.Init(l.GISBoundary, l.Level2LandNameRef, l.Level2LandNameRef == level2LandNameKey);
                a.SetStrokeWidth(2);
                a.SetStrokeColor(a.selected ? (int)Color.Red : (int)Color.White);
                polygons.Add(_map.AddPolygon(a.rect));
                foreach (PolygonOptions part in a.rects)
                    polygons.Add(_map.AddPolygon(part));
                if (a.selected)
                    currentArea = a;
            }
        }

        /// <summary>
        /// Only storage records get lines. Each line segment becomes a red polyline with a label
        /// marker whose info window opens at once; these markers are not added to DictMarqueur, so
        /// ClearAllMarker does not remove them and tapping them opens no editor.
        /// </summary>
        protected void AddLinesToMap()
        {
            if (storage != null)
            {
                GISOverlay reg = storage.GISOverlayData;
                if (reg.LRPGISOverlay.l != null)
                {
                    // Only segments of line type are turned into Line objects, leaving point
                    // segments to AddSamplingpointsToMap.
                    Line[] lines = reg.LRPGISOverlay.l.Where((GISSegment l) => l.type == GISFeatureTypeEnum.L).Cast<GISSegment>().Select((GISSegment s) => new Line(s)).ToArray();

                    for (int i = 0; i < lines.Length; i++)
                    {
                        string name = reg.LRPGISOverlay.l[i].id;

                        // create the aerial point icon, with picturemarker		
                        LineLabel l = new LineLabel(lines[i]);
                        l.SetIconColor(0);
                        Marker inFarmMarker = _map.AddMarker(l.marker);
                        inFarmMarker.ShowInfoWindow();

                        // add this quadrant to the map
                        lines[i].SetStrokeColor((int)Color.Red);
                        _map.AddPolyline(lines[i].line);
                    }
                }
            }
        }

        /// <summary>
        /// Draws a crosshair through ll: a meridian from latitude 89 to -89 at ll's longitude, and
        /// the parallel at ll's latitude split into a western half (-189.999999 to -0.000001) and
        /// an eastern half (0.000001 to 189.999999). Each old line is removed before its new one is
        /// added, so only one crosshair is on the map.
        /// </summary>
        protected void DrawQuadrants(LatLng ll)
        {
            double currentLatitude = ll.Latitude;
            double currentLongitude = ll.Longitude;

            _quad1.Remove();
            Line quad1 = new Line(new Coord[] { new Coord(89, currentLongitude), new Coord(-89, currentLongitude) });
            quad1.SetStrokeWidth(1);
            quad1.SetStrokeColor((int)Color.OrangeRed);
            _quad1 = _map.AddPolyline(quad1.line);

            _quad2.Remove();
            Line quad2 = new Line(new Coord[] { new Coord(currentLatitude, -189.999999), new Coord(currentLatitude, -1e-06) });
            quad2.SetStrokeWidth(1);
            quad2.SetStrokeColor((int)Color.OrangeRed);
            _quad2 = _map.AddPolyline(quad2.line);

            _quad3.Remove();
            Line quad3 = new Line(new Coord[] { new Coord(currentLatitude, 0.000001), new Coord(currentLatitude, 189.999999) });
            quad3.SetStrokeWidth(1);
            quad3.SetStrokeColor((int)Color.OrangeRed);
            _quad3 = _map.AddPolyline(quad3.line);
        }

        /// <summary>
        /// A tap opens the marker's info window, the step before an info-window tap opens the
        /// editor.
        /// </summary>
        protected void MapOnMarkerClick(object sender, GoogleMap.MarkerClickEventArgs markerClickEventArgs)
        {
            Marker clickedMarker = markerClickEventArgs.P0;
            clickedMarker.ShowInfoWindow();
        }

        /// <summary>
        /// Animates to InFarm at the fixed zoom, so a user zoom level is reset too.
        /// </summary>
        protected void Recenter()
        {
            _map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(InFarm, _zoom));
        }

        protected void RecenterFirstTime()
        {
            Toast.MakeText(this, strings.Get("MapLoading"), ToastLength.Short).Show();
            // Passing this as the callback makes OnFinish run after the first animation, which
            // draws the fields and recenters again.
            _map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(InFarm, _zoom), this);
        }

        /// <summary>
        /// Only reached through RecenterFirstTime; a cancelled animation goes to OnCancel instead
        /// and draws nothing.
        /// </summary>
        void GoogleMap.ICancelableCallback.OnFinish()
        {
            DrawFields(Settings.currentField.Level2LandNameKey);
            Recenter();
        }

        void GoogleMap.ICancelableCallback.OnCancel()
        {
        }

        /// <summary>
        /// Appends a new point segment with id text at the current position to the first non-null
        /// observation in the order soil test, pest, other, weather, then adds a marker linked to
        /// it. The point list must already exist, which ShowPrompt makes sure of.
        /// </summary>
        protected void SamplingHandler(string text)
        {
            GISSegment s = null;

            LatLng loc = null;
            // In test mode the map centre is used instead of a GPS fix; otherwise currentLocation
            // must be set, which the visible sampling button implies.
            if (Config.rplus_test)
            {
                loc = _map.CameraPosition.Target;
            }
            else 
            {
                loc = new LatLng(currentLocation.Latitude, currentLocation.Longitude);
            }
            
            GISOverlay reg = null;
            if (soiltest != null)
            {
                reg = soiltest.GISOverlayData;
                GISSegment[] l = reg.LRPGISOverlay.l;
                int num = reg.LRPGISOverlay.l.Length;
                // Array.Resize puts the items into a new, longer array, so the result is written
                // back to the overlay and the overlay back to the record. For example, 3 existing
                // points give num = 3, and the new point sits at index 3 of a 4-item array.
                Array.Resize(ref l, num + 1);
                l[num] = new GISSegment();
                l[num].type = GISFeatureTypeEnum.P;
                l[num].s = new GISCoord[1];
                l[num].s[0] = new GISCoord();
                l[num].s[0].X = loc.Longitude;
                l[num].s[0].Y = loc.Latitude;
                l[num].id = text;
                reg.LRPGISOverlay.l = l;
                soiltest.GISOverlayData = reg;
                s = l[num];
            }
            else if (pest != null)
            {
                reg = pest.GISOverlayData;
                GISSegment[] l = reg.LRPGISOverlay.l;
                int num = reg.LRPGISOverlay.l.Length;
                Array.Resize(ref l, num + 1);
                l[num] = new GISSegment();
                l[num].type = GISFeatureTypeEnum.P;
                l[num].s = new GISCoord[1];
                l[num].s[0] = new GISCoord();
                l[num].s[0].X = loc.Longitude;
                l[num].s[0].Y = loc.Latitude;
                l[num].id = text;
                reg.LRPGISOverlay.l = l;
                pest.GISOverlayData = reg;
                s = l[num];
            }
            else if (other != null)
            {
                reg = other.GISOverlayData;
                GISSegment[] l = reg.LRPGISOverlay.l;
                int num = reg.LRPGISOverlay.l.Length;
                Array.Resize(ref l, num + 1);
                l[num] = new GISSegment();
                l[num].type = GISFeatureTypeEnum.P;
                l[num].s = new GISCoord[1];
                l[num].s[0] = new GISCoord();
                l[num].s[0].X = loc.Longitude;
                l[num].s[0].Y = loc.Latitude;
                l[num].id = text;
                reg.LRPGISOverlay.l = l;
                other.GISOverlayData = reg;
                s = l[num];
            }
            else if (weather != null)
            {
                reg = weather.GISOverlayData;
                GISSegment[] l = reg.LRPGISOverlay.l;
                int num = reg.LRPGISOverlay.l.Length;
                Array.Resize(ref l, num + 1);
                l[num] = new GISSegment();
                l[num].type = GISFeatureTypeEnum.P;
                l[num].s = new GISCoord[1];
                l[num].s[0] = new GISCoord();
                l[num].s[0].X = loc.Longitude;
                l[num].s[0].Y = loc.Latitude;
                l[num].id = text;
                reg.LRPGISOverlay.l = l;
                weather.GISOverlayData = reg;
                s = l[num];
            }

            // DefaultMarker takes a hue in degrees; 270 is the violet marker. The info window
            // opens at once so the new id can be seen.
            MarkerOptions markerOptions = new MarkerOptions().SetPosition(loc).SetTitle(ID + text).InvokeIcon(BitmapDescriptorFactory.DefaultMarker(270));
            Marker marker = _map.AddMarker(markerOptions);
            DictMarqueur.Add(marker, s);
            marker.ShowInfoWindow();
        }

        /// <summary>
        /// Chooses the id prefix for the active observation (soil test by default), creates an
        /// empty point list when it is null, and numbers the new point from its current count. With
        /// 3 points already stored, a soil test gets prefix+3 and pest, other and weather get
        /// prefix+4. The text argument is not used; the generated id is passed to SamplingHandler.
        /// </summary>
        protected void ShowPrompt(string text)
        {
            string prefix = Config.soiltestPrefix;
            if (soiltest != null)
            {
                if (soiltest.GISOverlayData.LRPGISOverlay.l == null)
                {
                    List<GISSegment> ss = new List<GISSegment>();
                    soiltest.GISOverlayData.LRPGISOverlay.l = ss.ToArray();
                }

                // Soil test numbering uses the count as it is; the other types add one.
                sequence = (short)soiltest.GISOverlayData.LRPGISOverlay.l.Length;
            }
            else if (pest != null)
            {
                prefix = Config.pestPrefix;
                if (pest.GISOverlayData.LRPGISOverlay.l == null)
                {
                    List<GISSegment> ss = new List<GISSegment>();
                    pest.GISOverlayData.LRPGISOverlay.l = ss.ToArray();
                }

                sequence = (short)(pest.GISOverlayData.LRPGISOverlay.l.Length + 1);
            }
            else if (other != null)
            {
                prefix = Config.otherPrefix;
                if (other.GISOverlayData.LRPGISOverlay.l == null)
                {
                    List<GISSegment> ss = new List<GISSegment>();
                    other.GISOverlayData.LRPGISOverlay.l = ss.ToArray();
                }

                sequence = (short)(other.GISOverlayData.LRPGISOverlay.l.Length + 1);
            }
            else if (weather != null)
            {
                prefix = Config.weatherPrefix;
                if (weather.GISOverlayData.LRPGISOverlay.l == null)
                {
                    List<GISSegment> ss = new List<GISSegment>();
                    weather.GISOverlayData.LRPGISOverlay.l = ss.ToArray();
                }

                sequence = (short)(weather.GISOverlayData.LRPGISOverlay.l.Length + 1);
            }
            
            string defaultText = prefix + sequence;

            SamplingHandler(defaultText);
        }

        /// <summary>
        /// Entry point of the sampling button. It takes the same position SamplingHandler will use
        /// and accepts it only when it lies inside currentArea, the selected field from DrawFields;
        /// otherwise it shows a message and nothing is added.
        /// </summary>
        protected void Sampling()
        {
            LatLng loc = null;
            if (Config.rplus_test)
            {
                loc = _map.CameraPosition.Target;
            }
            else
            {
                loc = new LatLng(currentLocation.Latitude, currentLocation.Longitude);
            }

            Coord here = new Coord(loc.Latitude, loc.Longitude);

            if (currentArea.PointInPolygon(here, false, false))
            {
                ShowPrompt("Sample Id: ");
            }
            else
            {
                MessageBox.Show(strings.Get("PointInField"), "");

            }
        }

        /// <summary>
        /// Cycles the base map through satellite, normal, terrain and hybrid; any other type,
        /// hybrid included, goes back to satellite.
        /// </summary>
        protected void SwitchLayer()
        {
            if (_map.MapType == GoogleMap.MapTypeSatellite)
            {
                _map.MapType = GoogleMap.MapTypeNormal;
            }
            else if (_map.MapType == GoogleMap.MapTypeNormal)
            {
                _map.MapType = GoogleMap.MapTypeTerrain;
            }
            else if (_map.MapType == GoogleMap.MapTypeTerrain)
            {
                _map.MapType = GoogleMap.MapTypeHybrid;
            }
            else
            {
                _map.MapType = GoogleMap.MapTypeSatellite;
            }
        }

        /// <summary>
        /// Toggles the blue-dot location layer, which drives OnMyLocationChange, but only when GPS
        /// or network location is on. A provider whose check throws counts as off, so with both
        /// failing the user gets the GPS message and the layer stays as it was.
        /// </summary>
        protected void SwitchGeoloc()
        {
            LocationManager locationManager = GetSystemService(Context.LocationService) as LocationManager;
            bool gps = false;
            bool network = false;
            try
            {
                gps = locationManager.IsProviderEnabled(LocationManager.GpsProvider);
            }
            catch (Exception)
            {
            }

            try
            {
                network = locationManager.IsProviderEnabled(LocationManager.NetworkProvider);
            }
            catch (Exception)
            {
            }

            if (!gps && !network)
            {
                MessageBox.Show(strings.Get("GPSNOTENABLE"), "");
            }
            else
            {
                if (_map.MyLocationEnabled)
                {
                    _map.MyLocationEnabled = false;
                }
                else
                {
                    _map.MyLocationEnabled = true;
                }
            }
            locationManager.Dispose();
        }

        /// <summary>
        /// Removes from the map only the markers listed in DictMarqueur and empties it; storage
        /// line labels and polygons stay.
        /// </summary>
        private void ClearAllMarker()
        {
            //remove existing
            foreach (var m in DictMarqueur.Keys)
            {
                m.Remove();
            }
            DictMarqueur.Clear();
        }

        /// <summary>
        /// After the user confirms, the overlay of the observation chosen by TypeGIS is replaced by
        /// a fresh sampling-point overlay and the record is flagged as updated, then all listed
        /// markers are removed. Storage and other types fall to the default case and only lose
        /// their markers from the map.
        /// </summary>
        protected void ClearAllPoints()
        {
            MessageBox.Show(strings.Get("ConfirmDelete"), strings.Get("Warning"), MessageBoxButton.OKCancel, () =>
                {
                    switch (TypeGIS)
                    {
                        case GISType.ObservationSoilTest:
                            soiltest.GISOverlayData = new GISOverlay();
                            soiltest.GISOverlayData.SamplingPointsGISOverlay();
                            soiltest.update = true;
                            soiltest.updateSpecified = true;
                            break;
                        case GISType.ObservationPest:
                            pest.GISOverlayData = new GISOverlay();
                            pest.GISOverlayData.SamplingPointsGISOverlay();
                            pest.update = true;
                            pest.updateSpecified = true;
                            break;
                        case GISType.ObservationOther:
                            other.GISOverlayData = new GISOverlay();
                            other.GISOverlayData.SamplingPointsGISOverlay();
                            other.update = true;
                            other.updateSpecified = true;
                            break;
                        case GISType.ObservationWeather:
                            weather.GISOverlayData = new GISOverlay();
                            weather.GISOverlayData.SamplingPointsGISOverlay();
                            weather.update = true;
                            weather.updateSpecified = true;
                            break;
                        default:
                            break;
                    }
                    ClearAllMarker();
                });
        }

        /// <summary>
        /// Returns null for a null object instead of throwing, otherwise the object's own ToString.
        /// </summary>
        private static string ToString(object obj)
        {
            return obj == null ? null : obj.ToString();
        }
    }
}
