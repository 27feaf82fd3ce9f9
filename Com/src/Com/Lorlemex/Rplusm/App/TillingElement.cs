/*
 * Android binding of the shared tilling element. Both the constructor and Init attach a
 * createOnSelected handler to the root element. That handler rebuilds the table, launches the root
 * on the view controller with the tree menu, and returns null. Its only non-null callback calls
 * Cancel. The explicit interface members forward the root element and controller to the base.
 */
using System;
using FMProXml;
using FMProMobileLibrairie;


using Break = System.Int32;
using Line = System.Int32;
using Int = System.Int32;

using View = Android.Views.View;

using BaseElement = MonoDroid.Dialog.Element;
using Section = MonoDroid.Dialog.Section;

using PortableViewController = Com.Lorlemex.Rplusm.App.PortableViewController;
using Entry = MonoDroid.Dialog.StringElementAndroid;
using Type = Android.Views.View;
using Edit = MonoDroid.Dialog.ValidatedEntryElement;
using Numeric= MonoDroid.Dialog.NumericElement;
using RootElement = Com.Lorlemex.Rplusm.App.RootElementAndroid;
using RadioGroup = MonoDroid.Dialog.RadioGroup;
using Radio = MonoDroid.Dialog.RadioElement;
using Button = MonoDroid.Dialog.ButtonElement;

using Com.Lorlemex.Rplusm.App;

namespace Com.Lorlemex.Rplusm.App
{
    public class TillingElement : PortableTillingElement<RootElement, BaseElement, View, Section, PortableViewController, Entry, Type, Edit, Numeric, RootElement, RadioGroup, Radio, MonoDroid.Dialog.MultilineSectionAndroid, Button>, ITillingElement<RootElement, PortableViewController>
	{
		public TillingElement(FMProXml.fmx201701.Tilling fe, FMProXml.fmx201701.Operation parent) : base(fe, parent)
		{
			// This handler keeps whatever root caption BuildTable leaves, unlike the one set in
			// Init.
			GetRootElement().createOnSelected =
			                    r => {
									BuildTable();
									// Of the fourteen arguments, Cancel is the eighth, the same
									// slot SeedingElement uses for its cancel callback; the
									// remaining callbacks are null.
									myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuArborescence, null,
									                               null,null,()=>{Cancel();},null,null,null,null,null,null);
									return null;
								};
		}

		public TillingElement (){}

		new public void Init(FMProXml.fmx201701.Tilling fe, FMProXml.fmx201701.Operation parent)
		{
			// base.Init runs first, and the handler is then attached to the root element it leaves
			// in place.
			base.Init(fe, parent);
			GetRootElement().createOnSelected =
                                r => {
									BuildTable();
									// Clears the root caption before launching, which the
									// constructor's handler does not do.
									GetRootElement().Caption = "";
									myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuArborescence, null,
									                               null,null,()=>{Cancel();},null,null,null,null,null,null);
									
									return null;
								};
		}

		/// <summary>
		/// Forwarding to the base lets ITillingElement callers reach the same root element and
		/// controller that the handlers use.
		/// </summary>
		RootElement ITillingElement<RootElement, PortableViewController>.GetRootElement ()
		{
			return base.GetRootElement();
		}
		
		PortableViewController ITillingElement<RootElement, PortableViewController>.myViewController {
			get {
				return base.myViewController;
			}
			set {
				base.myViewController = value;
			}
		}
	}
}
