/*
 * Static helpers for null fallback, power-of-two bitmap subsampling from files or byte arrays, and
 * EXIF orientation to degrees.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Media;

namespace Com.Lorlemex.Rplusm.App
{
    public static class Outil
    {
       /// <summary>
       /// Reference null check only; an empty string counts as a value and is returned as is.
       /// </summary>
       public  static Object SiNull(Object Valeur, Object ValeurAPrendre)
        {
            if (Valeur == null)
            {
                return ValeurAPrendre;
            }
            else
            {
                return Valeur;
            }
        }

		/// <summary>
		/// Doubles inSampleSize while both half-dimensions divided by it still exceed the request.
		/// For a 4000x3000 image at 200x200, the halves are 2000 and 1500; the loop goes 1, 2, 4, 8
		/// and stops at 8 because 1500/16 = 93 is not above 200. The image decodes to 500x375.
		/// </summary>
		public static int CalculateInSampleSize(BitmapFactory.Options options, int LargeurDemandee, int HauteurDemandee) {
			// Raw height and width of image
			int hauteur = options.OutHeight;
			int largeur = options.OutWidth;
			int inSampleSize = 1;

			if(hauteur > HauteurDemandee || largeur > LargeurDemandee) { 
				int heightRatio = hauteur/2;
				int widthRatio = largeur/2;

				while (heightRatio/inSampleSize > HauteurDemandee && widthRatio/inSampleSize > LargeurDemandee) {
					inSampleSize *= 2;
				}

    }

    return inSampleSize;
		}

		/// <summary>
		/// The same options object does both passes, so InJustDecodeBounds must be reset to false,
		/// or the second decode returns only bounds and no bitmap.
		/// </summary>
		public static Bitmap DecodeSampledBitmapFromFile(String PathFile, int LargeurDemandee, int HauteurDemandee) {

			// First decode with inJustDecodeBounds=true to check dimensions
			BitmapFactory.Options options = new BitmapFactory.Options ();
			options.InJustDecodeBounds = true;
			BitmapFactory.DecodeFile (PathFile, options);

			// Calculate inSampleSize
			options.InSampleSize = CalculateInSampleSize(options, LargeurDemandee, HauteurDemandee);

			// Decode bitmap with inSampleSize set
			options.InJustDecodeBounds = false;
			return BitmapFactory.DecodeFile (PathFile, options);
		}

		public static Bitmap DecodeSampledBitmapFromByte(byte[] Image, int LargeurDemandee, int HauteurDemandee)
		{
			// First decode with inJustDecodeBounds=true to check dimensions
			BitmapFactory.Options options = new BitmapFactory.Options();
			options.InJustDecodeBounds = true;
			BitmapFactory.DecodeByteArray(Image, 0, Image.Length, options);

			// Calculate inSampleSize
			options.InSampleSize = CalculateInSampleSize(options, LargeurDemandee,HauteurDemandee);

			// Decode bitmap with inSampleSize set
			options.InJustDecodeBounds = false;
			return BitmapFactory.DecodeByteArray(Image, 0, Image.Length, options);
		}

		/// <summary>
		/// Any orientation not listed, including the mirrored ones, yields 0 degrees.
		/// </summary>
		public static int ExifToDegrees(int exifOrientation) {
			switch (exifOrientation)
			{
			case (int)Orientation.Normal: return 0;
			case (int)Orientation.Rotate180: return 180;
			case (int)Orientation.Rotate270: return 270;
			case (int)Orientation.Rotate90: return 90;
			default:
				return 0;
			}
		}

	}
}
