/*
 * Opens the product list with the operation menu, the Nouveau() element and BuildTableDelete(). It
 * passes the handler's argument r as the root and gives no rebuild callback.
 */
using MonoDroid.Dialog;
using FMProSoft;
using FMProXml.xmlCore;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class ProductListElement : PortableProductListElement<RootElementAndroid, ValidatedEntryElement, Android.Views.View, Section, Element, Android.Views.View, PortableViewController,StringElementAndroid,MessageBox, MultilineSectionAndroid,ButtonElement> {
		public ProductListElement() : base(strings.Get("FrameProduct")) {
			GetRootElement ().createOnSelected = (RootElement r) => {
				BuildTable ();
				myViewController.LaunchActivity(r,strings.Get("FrameProduct"),false,typeMenu.menuOperation,Nouveau(),null,null,null,BuildTableDelete());

				return null;
			};
		}
	}
}
