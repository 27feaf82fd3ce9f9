/*
 * Adapts StringElement to the IStringElement interface on Android, so code holding only the
 * interface can initialise the element, read its element and section, set its value and subscribe
 * to taps. Each interface member is implemented explicitly and passes straight through to the
 * matching StringElement member.
 */
using System;


using MonoDroid.Dialog;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Content.Res;
using Android.Graphics;

using Android.Util;
using FMProMobileLibrairie;


using Com.Lorlemex.Rplusm.App;

namespace MonoDroid.Dialog
{
    /// <summary>
    /// An Element representing a simple string value
    /// Android version
    /// </summary>
    public class StringElementAndroid : StringElement, IStringElement<Element, Section, PortableViewController, RootElementAndroid>
        {

         public StringElementAndroid() : base() { }
         public StringElementAndroid (string caption, int layoutId) : base (caption, layoutId) { }

		 /// <summary>
		 /// Upper-cases the caption, so a null caption throws, and then calls the three-argument
		 /// Init. Value is set afterwards from the "IrrigationRateUnit3" string, replacing whatever
		 /// that call left in it.
		 /// </summary>
		 public void Init(string caption, PortableViewController mvc, RootElementAndroid unit1, RootElementAndroid unit2)
		{
			Init(caption.ToUpper(),unit1,unit2);
			Value=strings.Get("IrrigationRateUnit3");
		}

		/// <summary>
		/// These explicit implementations can only be called through an IStringElement reference.
		/// </summary>
		void IStringElement<Element, Section, PortableViewController, RootElementAndroid>.Init(string a, string c) { base.Init(a, c); }
 
		void IStringElement<Element, Section, PortableViewController, RootElementAndroid>.Init(string a, System.Action c) { base.Init(a, c); }
 
		void IStringElement<Element, Section, PortableViewController, RootElementAndroid>.Init(string a, System.Action c, bool e, bool f) { base.Init(a, c, e, f); }
 
		Element  IStringElement<Element, Section, PortableViewController, RootElementAndroid>.GetElement() { return base.GetElement() ; }
 
		Section  IStringElement<Element, Section, PortableViewController, RootElementAndroid>.GetSection() { return base.GetSection() ; }
 
		void IStringElement<Element, Section, PortableViewController, RootElementAndroid>.SetValue(string a) { base.SetValue(a); }

		/// <summary>
		/// Adds and removes handlers on the element's own Tapped event, so handlers attached
		/// through the interface are the same ones the element raises.
		/// </summary>
		event System.Action IStringElement<Element, Section, PortableViewController, RootElementAndroid>.Tapped
		{
		    add { this.Tapped += value; }

			remove { this.Tapped -= value; }
		}
    }

}
