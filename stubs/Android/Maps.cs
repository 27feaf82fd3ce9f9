// Stand-in for Google Play services maps (Android.Gms.Maps and Android.Gms.Maps.Model): a map
// that keeps its markers, polylines, camera and type, and tells its listeners of changes; the
// device lists its overlays instead of drawing tiles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Maps
{
	/// <summary>
	/// Holds the map's markers, polylines, polygons, camera and type in memory on the GoogleMap
	/// that a MapView creates, and draws nothing. The app's listeners hear of camera moves and
	/// location fixes, and taps arrive through the internal Tap methods.
	/// </summary>
	public static class MapsInitializer
	{
		/// <summary>
		/// Does nothing here, whereas Play services sets up the maps library before the factories
		/// are used.
		/// </summary>
		public static void Initialize(Context context) { }
	}

	public class CameraUpdate : Java.Lang.Object
	{
		internal CameraUpdate(LatLng target, float? zoom) { Target = target; Zoom = zoom; }
		internal LatLng Target { get; private set; }
		internal float? Zoom { get; private set; }
	}

	public static class CameraUpdateFactory
	{
		public static CameraUpdate NewLatLng(LatLng latLng) { return new CameraUpdate(latLng, null); }
		public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) { return new CameraUpdate(latLng, zoom); }
	}

	public class UiSettings : Java.Lang.Object
	{
		public bool TiltGesturesEnabled { get; set; } = true;
		public bool ZoomControlsEnabled { get; set; } = true;
		public bool CompassEnabled { get; set; } = true;
	}

	public class GoogleMapOptions : Java.Lang.Object
	{
		internal int Type = GoogleMap.MapTypeNormal;
		internal CameraPosition Camera;
		internal bool Zoom = true, Compass = true;

		public GoogleMapOptions InvokeMapType(int mapType) { Type = mapType; return this; }
		public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled) { Zoom = enabled; return this; }
		public GoogleMapOptions InvokeCompassEnabled(bool enabled) { Compass = enabled; return this; }
		public GoogleMapOptions InvokeCamera(CameraPosition camera) { Camera = camera; return this; }
	}

	public sealed class GoogleMap : Java.Lang.Object
	{
		public const int MapTypeNormal = 1;
		public const int MapTypeSatellite = 2;
		public const int MapTypeTerrain = 3;
		public const int MapTypeHybrid = 4;

		internal readonly List<Marker> Markers = new List<Marker>();
		internal readonly List<Polyline> Polylines = new List<Polyline>();
		internal readonly List<Polygon> Polygons = new List<Polygon>();
		IOnCameraChangeListener cameraListener;
		IOnMyLocationChangeListener locationListener;
		bool myLocation;
		int nextId;

		internal GoogleMap(GoogleMapOptions options)
		{
			MapType = options.Type;
			CameraPosition = options.Camera ?? new CameraPosition(new LatLng(0, 0), 2, 0, 0);
			UiSettings = new UiSettings { ZoomControlsEnabled = options.Zoom, CompassEnabled = options.Compass };
			LocationManager.Fixed += OnFix;
		}

		public int MapType { get; set; }
		public CameraPosition CameraPosition { get; private set; }
		public UiSettings UiSettings { get; private set; }
		internal IInfoWindowAdapter InfoWindowAdapter { get; private set; }
		internal Marker InfoWindowMarker { get; set; }

		public bool MyLocationEnabled
		{
			get { return myLocation; }
			set
			{
				myLocation = value;
				if (value && LocationManager.LastFix != null) Host.Post(() => OnFix(LocationManager.LastFix));
			}
		}

		internal void Detach() { LocationManager.Fixed -= OnFix; }

		void OnFix(Location fix)
		{
			if (myLocation && locationListener != null) locationListener.OnMyLocationChange(fix);
		}

		public event EventHandler<MarkerClickEventArgs> MarkerClick;
		public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;

		public Marker AddMarker(MarkerOptions options)
		{
			var m = new Marker(this, "m" + nextId++, options);
			Markers.Add(m);
			return m;
		}

		public Polyline AddPolyline(PolylineOptions options)
		{
			var p = new Polyline(this, options);
			Polylines.Add(p);
			return p;
		}

		public Polygon AddPolygon(PolygonOptions options)
		{
			var p = new Polygon(this, options);
			Polygons.Add(p);
			return p;
		}

		public void SetInfoWindowAdapter(IInfoWindowAdapter adapter) { InfoWindowAdapter = adapter; }
		public void SetOnCameraChangeListener(IOnCameraChangeListener listener) { cameraListener = listener; }
		public void SetOnMyLocationChangeListener(IOnMyLocationChangeListener listener) { locationListener = listener; }

		public void AnimateCamera(CameraUpdate update) { AnimateCamera(update, null); }

		public void AnimateCamera(CameraUpdate update, ICancelableCallback callback)
		{
			// Jumps to the new position at once and posts OnFinish, so OnCancel is never called.
			// The real map animates over time, and the animation can be cancelled.
			MoveCamera(new CameraPosition(update.Target, update.Zoom ?? CameraPosition.Zoom, CameraPosition.Tilt, CameraPosition.Bearing));
			if (callback != null) Host.Post(callback.OnFinish);
		}

		/// <summary>The camera moves (the app's animation or the user's drag).</summary>
		internal void MoveCamera(CameraPosition position)
		{
			CameraPosition = position;
			if (cameraListener != null) cameraListener.OnCameraChange(position);
		}

		/// <summary>A tap on a marker: the app's handler, else the info window opens.</summary>
		internal void Tap(Marker m)
		{
			if (MarkerClick != null)
			{
				var e = new MarkerClickEventArgs(true, m);
				MarkerClick(this, e);
				if (e.Handled) return;
			}
			m.ShowInfoWindow();
		}

		internal void TapInfoWindow(Marker m)
		{
			InfoWindowClick?.Invoke(this, new InfoWindowClickEventArgs(m));
		}

		public interface ICancelableCallback : IJavaObject
		{
			void OnCancel();
			void OnFinish();
		}

		public interface IInfoWindowAdapter : IJavaObject
		{
			View GetInfoContents(Marker marker);
			View GetInfoWindow(Marker marker);
		}

		public interface IOnCameraChangeListener : IJavaObject
		{
			void OnCameraChange(CameraPosition position);
		}

		public interface IOnMyLocationChangeListener : IJavaObject
		{
			void OnMyLocationChange(Location location);
		}

		public class MarkerClickEventArgs : EventArgs
		{
			public MarkerClickEventArgs(bool handled, Marker p0) { Handled = handled; P0 = p0; }
			public bool Handled { get; set; }
			public Marker P0 { get; private set; }
		}

		public class InfoWindowClickEventArgs : EventArgs
		{
			public InfoWindowClickEventArgs(Marker p0) { P0 = p0; }
			public Marker P0 { get; private set; }
		}
	}

	public class MapView : Android.Widget.FrameLayout
	{
		public MapView(Context context, GoogleMapOptions options) : base(context) { Map = new GoogleMap(options); }

		public GoogleMap Map { get; private set; }

		public void OnCreate(Bundle savedInstanceState) { }
		public void OnResume() { }
		public void OnPause() { }
		/// <summary>
		/// Only OnDestroy does anything here, where it unhooks the location handler. The real
		/// MapView needs each of these lifecycle calls passed on to run the map.
		/// </summary>
		public void OnDestroy() { Map.Detach(); }
		public void OnLowMemory() { }
		public void OnSaveInstanceState(Bundle outState) { }
	}
}

namespace Android.Gms.Maps.Model
{
	public class LatLng : Java.Lang.Object
	{
		public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }

		public double Latitude { get; private set; }
		public double Longitude { get; private set; }

		public override string ToString() { return Latitude.ToString("0.######", System.Globalization.CultureInfo.InvariantCulture) + "," + Longitude.ToString("0.######", System.Globalization.CultureInfo.InvariantCulture); }
	}

	public class LatLngBounds : Java.Lang.Object
	{
		LatLngBounds(LatLng southwest, LatLng northeast) { Southwest = southwest; Northeast = northeast; }

		public LatLng Southwest { get; private set; }
		public LatLng Northeast { get; private set; }

		public sealed class Builder : Java.Lang.Object
		{
			double south = double.MaxValue, west = double.MaxValue, north = double.MinValue, east = double.MinValue;

			/// <summary>
			/// Takes plain minimum and maximum longitudes, whereas the real builder widens the box
			/// toward whichever side is shorter across the 180th meridian.
			/// </summary>
			public Builder Include(LatLng point)
			{
				south = Math.Min(south, point.Latitude); north = Math.Max(north, point.Latitude);
				west = Math.Min(west, point.Longitude); east = Math.Max(east, point.Longitude);
				return this;
			}

			public LatLngBounds Build()
			{
				// With no points included, this stub throws InvalidOperationException, where the
				// real builder throws IllegalStateException.
				if (south > north) throw new InvalidOperationException("no included points");
				return new LatLngBounds(new LatLng(south, west), new LatLng(north, east));
			}
		}
	}

	public sealed class CameraPosition : Java.Lang.Object
	{
		public CameraPosition(LatLng target, float zoom, float tilt, float bearing) { Target = target; Zoom = zoom; Tilt = tilt; Bearing = bearing; }

		public LatLng Target { get; private set; }
		public float Zoom { get; private set; }
		public float Tilt { get; private set; }
		public float Bearing { get; private set; }
	}

	public sealed class BitmapDescriptor : Java.Lang.Object
	{
		internal BitmapDescriptor(float hue) { Hue = hue; }
		internal float Hue { get; private set; }
	}

	public static class BitmapDescriptorFactory
	{
		public static BitmapDescriptor DefaultMarker() { return new BitmapDescriptor(0); }
		public static BitmapDescriptor DefaultMarker(float hue) { return new BitmapDescriptor(hue); }
	}

	public sealed class MarkerOptions : Java.Lang.Object
	{
		internal LatLng Position;
		internal string Title, Snippet;

		public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }
		public MarkerOptions SetTitle(string title) { Title = title; return this; }
		public MarkerOptions SetSnippet(string snippet) { Snippet = snippet; return this; }
		/// <summary>
		/// The icon is ignored here, where the real options set the marker's icon.
		/// </summary>
		public MarkerOptions InvokeIcon(BitmapDescriptor icon) { return this; }
	}

	public sealed class Marker : Java.Lang.Object
	{
		readonly GoogleMap map;

		internal Marker(GoogleMap map, string id, MarkerOptions options)
		{
			this.map = map;
			Id = id;
			Position = options.Position;
			Title = options.Title;
			Snippet = options.Snippet;
		}

		public string Id { get; private set; }
		public LatLng Position { get; set; }
		public string Title { get; set; }
		public string Snippet { get; set; }

		public void Remove()
		{
			map.Markers.Remove(this);
			if (map.InfoWindowMarker == this) map.InfoWindowMarker = null;
		}

		public void ShowInfoWindow() { map.InfoWindowMarker = this; }
		public void HideInfoWindow() { if (map.InfoWindowMarker == this) map.InfoWindowMarker = null; }
	}

	public sealed class PolylineOptions : Java.Lang.Object
	{
		internal readonly List<LatLng> Points = new List<LatLng>();

		public PolylineOptions Add(params LatLng[] points) { Points.AddRange(points); return this; }
		/// <summary>
		/// Color and width are ignored here, unlike the real options, which style the line.
		/// </summary>
		public PolylineOptions InvokeColor(int color) { return this; }
		public PolylineOptions InvokeWidth(float width) { return this; }
	}

	public sealed class Polyline : Java.Lang.Object
	{
		readonly GoogleMap map;

		internal Polyline(GoogleMap map, PolylineOptions options) { this.map = map; Points = options.Points.ToList(); }

		public IList<LatLng> Points { get; private set; }
		public void Remove() { map.Polylines.Remove(this); }
	}

	public sealed class Polygon : Java.Lang.Object
	{
		readonly GoogleMap map;

		internal Polygon(GoogleMap map, PolygonOptions options) { this.map = map; Points = options.Points.ToList(); StrokeColor = options.StrokeColor; }

		public IList<LatLng> Points { get; private set; }
		public int StrokeColor { get; private set; }

		public void Remove() { map.Polygons.Remove(this); }
	}

	public sealed class PolygonOptions : Java.Lang.Object
	{
		public IList<LatLng> Points { get; } = new List<LatLng>();
		public IList<IList<LatLng>> Holes { get; } = new List<IList<LatLng>>();

		public PolygonOptions Add(params LatLng[] points) { foreach (var p in points) Points.Add(p); return this; }
		public PolygonOptions AddHole(IEnumerable points) { Holes.Add(points.Cast<LatLng>().ToList()); return this; }
		/// <summary>
		/// Fill color and stroke width are ignored here, so only the stroke color reaches the
		/// Polygon.
		/// </summary>
		public PolygonOptions InvokeFillColor(int color) { return this; }
		public PolygonOptions InvokeStrokeColor(int color) { StrokeColor = color; return this; }
		public int StrokeColor { get; private set; }
		public PolygonOptions InvokeStrokeWidth(float width) { return this; }
	}
}
