/*
 * Static layout settings shared by the UI: margins, button and label sizes, corner radius, font
 * name and size, and a brown and a beige colour.
 */
using Android.Graphics;

namespace Com.Lorlemex.Rplusm.App
{
    static public class SkinUtility
    {
		public static int Marge = 50;
		public static int MargeBouton = 65;
        public static int HauteurBouton = 80;
        public static int HauteurDoubleBouton = 30; 

		/// <summary>
		/// Color.Argb takes alpha first, so 255 makes both colours fully opaque.
		/// </summary>
		public static Color Brun_FCC = Color.Argb(255, 125, 123, 49);
		public static Color Beige_FCC = Color.Argb(255, 228, 227, 199);

		public static string font = "Helvetica";

		public static float fontSize = 11;

		public static int CornerRadius = 10;
		public static int separator = 8;
		public static int hauteurLabel = 15;
		public static int positionYLabel = -5;
		public static int pourcentageUnite = 30;
    }
}
