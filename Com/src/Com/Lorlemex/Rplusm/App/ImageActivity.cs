/*
 * Shows one photo as a selectable root element. The base element gets a thumbnail sampled to about
 * 200x200 pixels, while the constructor decodes a screen-sized copy in the background and stores
 * it in imageBitmap. Selecting the element (unless NoAction is set) calls BuildTable, which places
 * that bitmap in a single section, then opens the activity with the delete-photo menu. Dispose
 * recycles the stored bitmap.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Util;
using MonoDroid.Dialog;
using FMProXml.fmx201701;
using FMProMobileLibrairie;
using Java.IO;
using Android.Graphics.Drawables;
using Com.Lorlemex.Rplusm.App;
using Android.Widget;

namespace Com.Lorlemex.Rplusm.App
{
    public class ImageActivity : RootElementAndroid
    {
		Bitmap imageBitmap;
		MonoDroid.Dialog.Section s;

        public ImageActivity(string caption, byte[] image, PortableViewController vc, Action DeletePhoto = null, bool NoAction = false) : base(caption, Outil.DecodeSampledBitmapFromByte(image, 200, 200))
        {
            DisplayMetrics metrics = new DisplayMetrics();
            vc.WindowManager.DefaultDisplay.GetMetrics(metrics);

            Caption = caption;
            myViewController = vc;

			// The screen-sized decode runs off the calling thread, so imageBitmap stays null until
			// the continuation has run on the synchronization context captured here.
			Task<Bitmap> t = DecodeBitmapAsync(image, metrics.WidthPixels, metrics.HeightPixels);
			t.ContinueWith(ti => {
				// The target size differs from the source, so CreateScaledBitmap returns a
				// separate bitmap and recycling the decoded one leaves imageBitmap intact.
				imageBitmap = Bitmap.CreateScaledBitmap(ti.Result,ti.Result.Width+1,ti.Result.Height+1,true);
				ti.Result.Recycle();
				System.GC.Collect();
			}, TaskScheduler.FromCurrentSynchronizationContext());

            // With NoAction set, createOnSelected keeps whatever the base assigned, so selecting
            // the element builds no table and launches nothing.
            if (!NoAction)
            {
                createOnSelected = 
                delegate
                {
                    BuildTable();
                    // DeletePhoto is handed on as the menu's delete callback and may be null.
                    myViewController.LaunchActivity(this, Caption, false, typeMenu.menuDeletePhoto, delete: DeletePhoto);
                    return null;
                };
            }
        }

       

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // The guard covers a dispose that happens before the background decode finished, and
            // clearing the field prevents a second Recycle on a repeated dispose.
            if (imageBitmap != null)
            {
                imageBitmap.Recycle();
                imageBitmap.Dispose();

                imageBitmap = null;
            }
                
			System.GC.Collect();
        }

        private void BuildTable()
        {
            Clear();
            DisplayMetrics metrics = new DisplayMetrics();
            myViewController.WindowManager.DefaultDisplay.GetMetrics(metrics);

            // If the element is selected before the decode finishes, it gets an empty section
            // after a forced generation-1 collection instead of the image.
            if (imageBitmap != null) { 
                 s = new Section(string.Empty, imageBitmap, imageBitmap.Width + 1, imageBitmap.Height + 1);
            }
            else
            {
                System.GC.Collect(1, System.GCCollectionMode.Forced, true);

                s = new Section();
            }

                Add(s);
        }

        private static Task<Bitmap> DecodeBitmapAsync(byte[] path,
                    int desiredWidth, int desiredHeight)
        {
            // For a 4000x3000 image on a 1080x1920 screen, the height ratio is round(3000/1920) =
            // 2 and the width ratio is round(4000/1080) = 4, so InSampleSize is 2 and the result
            // is 2000x1500. A side far below its target can round its ratio to 0, which
            // BitmapFactory treats like 1.
            return Task.Factory.StartNew(() =>
            {
                // Decode bitmap dimensions without loading the full image
                BitmapFactory.Options options = new BitmapFactory.Options();
                options.InJustDecodeBounds = true;
                BitmapFactory.DecodeByteArray(path, 0, path.Length, options);

                // Calculate an inSampleSize to use to decode the full image
                int height = options.OutHeight;
                int width = options.OutWidth;
                int inSampleSize = 1;
                if (height > desiredHeight || width > desiredWidth)
                {
                    var heightRatio = (int)Math.Round((float)height / desiredHeight);
                    var widthRatio = (int)Math.Round((float)width / desiredWidth);

                    // Choose the smallest ratio as inSampleSize value
                    inSampleSize = Math.Min(heightRatio, widthRatio);
                }

                // Decode bitmap with inSampleSize set
                options = new BitmapFactory.Options();
                options.InSampleSize = inSampleSize;
                
                return BitmapFactory.DecodeByteArray(path, 0, path.Length, options);
            });
        }
    }
}
