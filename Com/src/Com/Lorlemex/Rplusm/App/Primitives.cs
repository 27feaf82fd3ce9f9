/*
 * Builds Google Maps drawing options from coordinate lists. Line turns its points into LatLng
 * values inside a PolylineOptions, and LineLabel puts a MarkerOptions at a Line's first point. A
 * label copies the line's title and subtitle when it is built, so later SetTitle or SetSubtitle
 * calls do not reach an existing label.
 */
using System;
using System.Linq;

using Android.Gms.Maps;
using Android.Gms.Maps.Model;

using FMProXml.fmx201701;


namespace Com.Lorlemex.Rplusm.App
{
	public class Line
	{
		protected string _title;
		protected string _subtitle;
		public bool visited = false;
		public bool selected = false;
		public Coord[] points;
		protected string id; // gissegment id
		public PolylineOptions line;

		public string GetTitle()
		{
			return _title;
		}

		public void SetTitle(string title)
		{
			_title = title;
		}

		public string GetSubtitle()
		{
			return _subtitle;
		}

		public void SetSubtitle(string subtitle)
		{
			_subtitle = subtitle;
		}

		public string Id {
			get {
				return id;
			}
		}

		public Line(params Coord[] points)
		{
			this.points = points;
			LatLng[] ll = (from c in points select new LatLng(c.Latitude, c.Longitude)).ToArray();
			line = new PolylineOptions();
			line.Add(ll);
			_title = "";
			_subtitle = "";
			id = "";
		}

		/// <summary>
		/// Each segment point's Y becomes the latitude and X the longitude before the main
		/// constructor builds the polyline. The segment id then serves as both the title and Id.
		/// </summary>
		public Line(GISSegment s)
			: this(
				(from c in s.s
				 select new Coord(c.Y, c.X)
				).ToArray<Coord>()
			)
		{
			this.visited = s.visited;
			this._title = s.id;
			this.id = s.id;
		}

		public void SetStrokeWidth(int strokewidth)
		{
			line.InvokeWidth(strokewidth);
		}


		public void SetStrokeColor(int strokecolor)
		{
			this.line.InvokeColor(strokecolor);
		}

	}

	public class LineLabel
	{
		private string title;
		private string subtitle;
		public Coord Coordinate { get; set; }
		public MarkerOptions marker;

		public string Title { get { return this.title; } }
		public string Subtitle { get { return this.subtitle; } }

		public LineLabel(Line al)
		{
			// A Line with an empty points array throws here.
			this.Coordinate = al.points[0];
			this.title = al.GetTitle();
			this.subtitle = al.GetSubtitle();
			marker = new MarkerOptions().SetPosition(new LatLng(this.Coordinate.Latitude, this.Coordinate.Longitude)).SetTitle(title);
			// A null or whitespace-only subtitle leaves the marker without a snippet.
			if (subtitle != null && subtitle.Trim().Length > 0)
			{
				marker.SetSnippet(subtitle);
			}
		}

		public void SetIconColor(float iconcolor)
		{
			this.marker.InvokeIcon(BitmapDescriptorFactory.DefaultMarker(iconcolor));
		}

	}
}
