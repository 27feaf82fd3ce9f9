/*
 * Section holding one row with a centred caption and an empty value, captioned from the current
 * field setting.
 */
using System.Drawing;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

using Android.Widget;
using MonoDroid.Dialog;
using FMProXml.fmx201701;
using FMProMobileLibrairie;
using Android.Text.Method;
using Android.Text;
using Com.Lorlemex.Rplusm.App;

namespace MonoDroid.Dialog
{
	public class sectionChamp : Section
    {
		

			/// <summary>
			/// Settings.currentField must be set before this runs, because its key is read directly
			/// here.
			/// </summary>
			public sectionChamp()
			{

				// The single row shows the current field's Level2LandNameKey. Its click handler
				// does nothing.
				champElement el = new champElement (Settings.currentField.Level2LandNameKey, delegate() {
					
				});
				el.ReleaseBackgroundColor = Android.Graphics.Color.Transparent;
				Add(el);
			}


        }
}
