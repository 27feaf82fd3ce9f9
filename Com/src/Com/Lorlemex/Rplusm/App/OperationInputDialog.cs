/*
 * Binds the shared PortableOperationInputDialog to the Android dialog element types given by the
 * aliases below. The constructor passes the input object, caption and name list straight to the
 * base. GetViewController hands out the controller the base holds in myViewController.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MonoDroid.Dialog;
using View = Android.Views.View;
using FMProXml;
using FMProMobileLibrairie;

using BaseElement = MonoDroid.Dialog.Element;
using Section = MonoDroid.Dialog.Section;

using PortableViewController = Com.Lorlemex.Rplusm.App.PortableViewController;
using Entry = MonoDroid.Dialog.StringElementAndroid;
using Type = Android.Views.View;
using Radio = MonoDroid.Dialog.RadioElement;
using Numeric= MonoDroid.Dialog.NumericElement;
using Date = MonoDroid.Dialog.CalculatedStringElement;
using Image = MonoDroid.Dialog.StringElement;
using RootElement = Com.Lorlemex.Rplusm.App.RootElementAndroid;
using Chart = MonoDroid.Dialog.StringElement;
using RadioGroup = MonoDroid.Dialog.RadioGroup;
using Check = MonoDroid.Dialog.CheckboxElement;

using Com.Lorlemex.Rplusm.App;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// The aliases map Entry to StringElementAndroid and both View and Type to Android's View;
	/// RootElementAndroid fills the first and last type slots.
	/// </summary>
	internal class OperationInputDialog : PortableOperationInputDialog<RootElement, BaseElement, View, Section, PortableViewController, Entry, Type, Check, RootElement>
	{
		public OperationInputDialog (AddOperationInput aoi, string caption, List<string> noms) : base(aoi,caption,noms)
		{
		}

		public PortableViewController GetViewController()
		{
			return myViewController;
		}
	}
}
