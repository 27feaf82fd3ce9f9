/*
 * Renders a list of strings as text rows with an optional icon on the left. The base adapter
 * builds each TextView, and GetView looks up the row's text in a dictionary of drawable resource
 * ids, where -1 means no icon.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;

namespace Com.Lorlemex.Rplusm.App
{
	public class ArrayAdapterImage<T> : ArrayAdapter
    {
        /// <summary>
        /// Static, so it is shared by every instance and each constructor call replaces it. Every
        /// row text must be a key here, because the indexer throws on a missing key.
        /// </summary>
        static Dictionary<string, int> TasksImage;
        AndroidViewController myViewController;

       	public ArrayAdapterImage (Context context, int testViewResourceId, System.Collections.IList objects, Dictionary<string, int> dictImage, AndroidViewController controller) : base (context, testViewResourceId, objects)
		{
			TasksImage = dictImage;
			myViewController = controller;
		}
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View view = base.GetView(position, convertView, parent);
			TextView textView = (TextView)view;
			if (TasksImage[textView.Text] != -1)
			{
				int resource = myViewController.Resources.GetIdentifier("padding","dimen",myViewController.PackageName);	
				int padding = myViewController.Resources.GetDimensionPixelSize(resource);
				textView.CompoundDrawablePadding = padding;
				textView.SetPadding (padding, textView.PaddingTop, 0, textView.PaddingBottom);
				DisplayMetrics dm = myViewController.Resources.DisplayMetrics;
				// The decoded bitmap is given the display's density so it is drawn at the size
				// that matches the screen.
				BitmapDrawable bitmapDrawable = new BitmapDrawable(BitmapFactory.DecodeResource(myViewController.Resources, TasksImage[textView.Text]));
                bitmapDrawable.SetTargetDensity(dm);
				textView.SetCompoundDrawablesWithIntrinsicBounds(bitmapDrawable, null, null, null);	
			}
			else
			{
				// A recycled convertView can still carry the icon of an earlier row, so rows
				// without an icon clear it explicitly.
				textView.SetCompoundDrawablesWithIntrinsicBounds(null, null, null, null);	
			}
			return view;
		}
	}
}
