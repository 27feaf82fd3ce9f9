using System;
using Android.Gms.Maps.Model;
using Android.Locations;
using FMProXml.fmx201701;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// A named point on the map (a sampling point) and its marker.
	/// </summary>
	public class PointLabel
	{
		public Coord Coordinate { get; set; }
		public MarkerOptions markerOptions;

		public PointLabel(Coord c, string title)
		{
			Coordinate = c;
			markerOptions = new MarkerOptions().SetPosition(new LatLng(c.Latitude, c.Longitude)).SetTitle(title);
		}

		/// <summary>
		/// The segment's first point, Y as latitude and X as longitude.
		/// </summary>
		public PointLabel(GISSegment s) : this(new Coord(s.s[0].Y, s.s[0].X), s.id)
		{
		}

		/// <summary>
		/// Moves the point to the location.
		/// </summary>
		public void Init(Location l)
		{
			Coordinate = new Coord(l.Latitude, l.Longitude);
			markerOptions.SetPosition(new LatLng(l.Latitude, l.Longitude));
		}

		/// <summary>
		/// Great-circle distance in metres.
		/// </summary>
		public double DistanceFrom(Coord c)
		{
			const double R = 6371000;
			double dLat = (c.Latitude - Coordinate.Latitude) * Math.PI / 180;
			double dLon = (c.Longitude - Coordinate.Longitude) * Math.PI / 180;
			double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(Coordinate.Latitude * Math.PI / 180) * Math.Cos(c.Latitude * Math.PI / 180) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
			return 2 * R * Math.Asin(Math.Sqrt(a));
		}

		/// <summary>
		/// iconcolor is a hue in degrees, 0 to 360.
		/// </summary>
		public void SetIconColor(int iconcolor)
		{
			markerOptions.InvokeIcon(BitmapDescriptorFactory.DefaultMarker(iconcolor));
		}
	}
}
