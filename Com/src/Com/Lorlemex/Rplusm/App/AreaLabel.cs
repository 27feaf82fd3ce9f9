/*
 * Turns an Area into a map pin. The constructor copies the outer ring into Coord values, takes
 * their center from Area.CalcCenter and builds Google Maps MarkerOptions with the area's title.
 * SetIconColor later recolors that same marker.
 */
using System;
using System.Linq;

namespace Com.Lorlemex.Rplusm.App
{
	public class AreaLabel
	{
		string title;
		string subtitle;
		
        public Com.Lorlemex.Rplusm.App.Coord Coordinate { get; set; }
        public string Title { get { return title; } }
        public string Subtitle { get { return subtitle; } }

        public Android.Gms.Maps.Model.MarkerOptions marker;

	    public AreaLabel(Area al) 
		{
			Coord[] coords = al.Outer.Select(c => new Coord(c.Latitude, c.Longitude)).ToArray();
			Coordinate = Area.CalcCenter(coords);
			title = al.GetTitle();
			subtitle = al.GetSubtitle();
			
			marker = new Android.Gms.Maps.Model.MarkerOptions()
				.SetPosition(new Android.Gms.Maps.Model.LatLng(Coordinate.Latitude, Coordinate.Longitude))
				.SetTitle(title);
			
			// The snippet is set only when the subtitle has visible characters, so a null, empty
			// or whitespace subtitle leaves the marker with just a title.
			if (subtitle != null && subtitle.Trim().Length > 0)
				marker.SetSnippet(subtitle);
        }
	    
	    public void SetIconColor(float iconcolor)
	    {
            marker.InvokeIcon(Android.Gms.Maps.Model.BitmapDescriptorFactory.DefaultMarker(iconcolor));
	    }
	}
}
