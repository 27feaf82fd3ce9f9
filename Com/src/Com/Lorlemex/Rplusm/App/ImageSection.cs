/*
 * Builds a section holding a single ImageActivity, passing the caption, image bytes, controller,
 * delete callback and NoAction flag through unchanged.
 */
using System;
using MonoDroid.Dialog;
using Android.Graphics;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class ImageSection : Section , IImageSection<PortableViewController>
    {
		public void Init (String caption, Byte[] image, PortableViewController vc, System.Action DeletePhoto = null, bool NoAction = false)
        {
			var el = new ImageActivity(caption, image, vc, DeletePhoto, NoAction);
			this.Add (el);
        }

    }
}
