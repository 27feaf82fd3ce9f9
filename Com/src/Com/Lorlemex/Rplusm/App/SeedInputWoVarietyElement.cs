/*
 * Android editor for a seed entry without variety. The constructor, or the parameterless
 * constructor followed by Init, installs a selection handler. That handler rebuilds the table and
 * opens the screen with the menu chosen by the base class.
 */
using System;
using Android.Text;
using Android.Views;
using Android.Widget;

using MonoDroid.Dialog;
using FMProMobileLibrairie;
using FMProXml.fmx201701;

namespace Com.Lorlemex.Rplusm.App
{
	public class SeedInputWoVarietyElement : PortableSeedInputWoVarietyElement<RootElementAndroid, ValidatedEntryElement, View, Section, Element, View, PortableViewController, ButtonElement, MessageBox, StringElementAndroid, MultilineSectionAndroid, RootElementAndroid >, ISeedInputElement
	{
		public SeedInputWoVarietyElement(Seed s): base(s)
		{
			GetRootElement().createOnSelected = r => {
				BuildTable();
				// menu is read each time the element is selected, so the current value from the
				// base class is used.
				myViewController.LaunchActivity(GetRootElement(), Caption, false, menu);
				return null;
			};
		}

		public SeedInputWoVarietyElement()
		{
		}

		/// <summary>
		/// Only the seed is passed on to base.Init; the handler is set again because the
		/// parameterless constructor sets none.
		/// </summary>
		public new void Init(Seed s, Action bt, SaveDelegate save, Action cancel)
		{
			base.Init(s);
			GetRootElement().createOnSelected = r => {
				BuildTable();
				myViewController.LaunchActivity(GetRootElement(), Caption, false, menu);
				return null;
			};
		}

	}
}
