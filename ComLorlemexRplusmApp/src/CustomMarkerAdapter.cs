using System;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using MonoDroid.Dialog;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// classe utilisée pour personnaliser la bulle des marqueurs Google Map
	/// </summary>
	public class CustomMarkerAdapter : Java.Lang.Object, GoogleMap.IInfoWindowAdapter
	{
		private GISActivity activity_;
		/// <summary>
		/// Initializes a new instance o<see cref="Com.Lorlemex.Rplusm.App.CustomMarkerAdapter"/> class.
		/// passage de l'instance du GISActivity par référence
		/// <param name="act">Act.</param>
		/// </summary>
		public CustomMarkerAdapter(GISActivity act)
		{
			activity_ = act;
		}

		/// <summary>
		/// Gets the info window.
		/// </summary>
		/// <param name="marker">Marker.</param>
		public Android.Views.View GetInfoWindow(Android.Gms.Maps.Model.Marker marker)
		{
			// Returning null from GetInfoWindow keeps the map's default bubble frame, and
			// GetInfoContents then supplies only the inner content.
			return null;// le plugin dégueulasse les images colorées fond transparent si on override le style d'affichage de la bulle
		}
		/// <summary>
		/// Gets the info Contents.
		/// </summary>
		/// <param name="marker">Marker.</param>
		public Android.Views.View GetInfoContents(Android.Gms.Maps.Model.Marker marker)
		{
			StringElement stringEl; 
			// Point segments get a title with an icon; any other segment type, or a marker with no
			// matching segment, gets a plain title.
			FMProXml.fmx201701.GISSegment selsegment =activity_.GetGISSegementByMarker(marker);
			if (selsegment != null && selsegment.type == FMProXml.fmx201701.GISFeatureTypeEnum.P)
			{
				stringEl = new StringElement(marker.Title,34);			
				Bitmap bmp = BitmapFactory.DecodeResource(activity_.Resources, Resource.Drawable.inner_radius);
				// Setting the bitmap density changes the size at which the decoded icon is drawn
				// inside the bubble.
				bmp.Density = 250;
				stringEl.SetImage(bmp); 
				return stringEl.GetView(activity_, null, null);
			}			
			else
			{							
				stringEl = new StringElement(marker.Title,13);
				return stringEl.GetView(activity_, null, null);
			}
		}
	}
}
