/*
 * Shows one image file full-screen, scaled to fit inside the view. The path comes from saved state
 * or the launching intent's "path" extra. A downsampled decode runs on a pool thread, and the
 * continuation puts the bitmap into the ImageView on the UI thread.
 */
using System;
using System.IO;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Com.Lorlemex.Rplusm.App {
	[Activity]
	public class MediaImageActivity : Activity
	{
		string path;
		ImageView image;
		Bitmap bitmap;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			image = new ImageView (this);
			image.SetScaleType (ImageView.ScaleType.CenterInside);
			SetContentView (image, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			
			// Saved state is read first, so a recreated activity reopens the path stored by
			// OnSaveInstanceState; on first launch it is null and the intent extras supply the
			// path.
			path = (savedInstanceState ?? Intent.Extras).GetString ("path");
			Title = System.IO.Path.GetFileName(path);
			Cleanup ();
			
			// FromCurrentSynchronizationContext is captured here on the UI thread, so the
			// continuation that touches the ImageView runs there too.
			DecodeBitmapAsync (path, 400, 400).ContinueWith (t => {
				image.SetImageBitmap (bitmap = t.Result);
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}
		
		protected override void OnSaveInstanceState (Bundle outState)
		{
			outState.PutString ("path", path);
			base.OnSaveInstanceState (outState);
		}
		
		static Task<Bitmap> DecodeBitmapAsync (string path, int desiredWidth, int desiredHeight)
		{
			return Task.Factory.StartNew (() => {
				BitmapFactory.Options options = new BitmapFactory.Options { InJustDecodeBounds = true };
				// With InJustDecodeBounds set, this decode only fills OutWidth and OutHeight and
				// allocates no pixels.
				BitmapFactory.DecodeFile (path, options);
				
				int height = options.OutHeight;
				int width  = options.OutWidth;
				int inSampleSize = 1;
				
				if (height > desiredHeight || width > desiredWidth) {
					int halfHeight = (int)Math.Round ((float) height / desiredHeight);
					int halfWidth  = (int)Math.Round((float) width / desiredWidth);
					// The smaller rounded ratio is used. For 1600×1200 and a 400×400 target, the
					// ratios are 4 and 3, so inSampleSize is 3 and the decode is about 533×400.
					inSampleSize = Math.Min(halfHeight, halfWidth);
				}
				
				// Decode bitmap with inSampleSize set
				options = new BitmapFactory.Options { InSampleSize = inSampleSize };
				
				return BitmapFactory.DecodeFile (path, options);
			});
		}
		void Cleanup () {
			if (bitmap == null)
				return;

			image.SetImageBitmap (null);
			bitmap.Dispose ();
			bitmap = null;
		}
	}
}
