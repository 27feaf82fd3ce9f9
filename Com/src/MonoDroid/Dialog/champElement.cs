/*
 * A string element with an empty value whose caption is centered; center is set on every GetView
 * call before the base builds the view.
 */
using System;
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
	public class champElement : StringElement
	{
		public champElement (String caption, Action clicked) : base (caption,clicked) 
		{
			Value = "";
		}

		public override View GetView (Context context, View convertView, ViewGroup parent)
		{
			center = true;
			return base.GetView(context, convertView, parent);
		}
	}

}
