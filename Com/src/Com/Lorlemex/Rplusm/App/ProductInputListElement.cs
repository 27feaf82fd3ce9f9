/*
 * Sets up the product entry list for a measure and a product, saving by commercial name, and opens
 * it with the weather menu. It can be built directly or through the empty constructor plus Init.
 * On selection, both paths build the table and launch with the inherited SaveDoIt and CancelDoIt
 * handlers instead of delegates supplied by the caller.
 */
using System;
using MonoDroid.Dialog;
using GeneDroid;
using FMProXml.fmx201701;
using FMProXml.xmlCore;
using FMProSoft;
using FMProMobileLibrairie;
using Android.Support.V4.App;
using Android.Widget;

namespace Com.Lorlemex.Rplusm.App
{
	public class ProductInputListElement : PortableProductInputListElement<RootElementAndroid, ValidatedEntryElement, Android.Views.View, Section, Element, Android.Views.View, PortableViewController,
	ButtonElement,MessageBox,StringElementAndroid,NumericElement,
	RootElementAndroid, RadioGroup,RadioElement,MultilineSectionAndroid>,IProductInputListElement {
		public ProductInputListElement(Mesure m, Product p, Action bt) : base(m,p,EnumPortableProductToSave.EnumCommercialName) {
			GetRootElement ().createOnSelected = (RootElement r) => { 
				BuildTable ();
				myViewController.LaunchActivity(GetRootElement(),Caption,false,typeMenu.menuMeteo,null,null,SaveDoIt,CancelDoIt);
				return null;
			};
		}
		public ProductInputListElement() {
		}
		public void Init(Mesure m, Product p, Action bt) {
			// The same commercial-name choice as in the constructor, so both setup paths save the
			// same field.
			base.Init (m,p,EnumPortableProductToSave.EnumCommercialName);
			GetRootElement ().createOnSelected = (RootElement r) => { 
				BuildTable ();
				myViewController.LaunchActivity(GetRootElement(),Caption,false,typeMenu.menuMeteo,null,null,SaveDoIt,CancelDoIt);
				return null;
			};
		}
	}
}
