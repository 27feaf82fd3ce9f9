/*
 * Adapts the shared pesticide list and pesticide entry screens to the Android element types.
 * Selecting the list rebuilds its rows and opens an activity with the operation menu, a new-item
 * element from Nouveau(), and the table from BuildTableDelete(). Selecting an entry builds its
 * form and opens it with the caption, the inherited menu, and the caller's save and cancel
 * delegates.
 */
using System;
using MonoDroid.Dialog;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class PesticideListElement : PortablePesticideListElement<RootElementAndroid, ValidatedEntryElement, Android.Views.View, Section, Element, Android.Views.View, PortableViewController,StringElementAndroid, MessageBox,
	ButtonElement,CheckboxElement,  PesticideInputElement, NumericElement, EnumElement,
	RootElementAndroid, RadioGroup,RadioElement, MultilineSectionAndroid>{

		public PesticideListElement() : base(strings.Get ("Pesticide").ToUpper ()) {

			GetRootElement ().type = RootElementType.ListView;
			GetRootElement ().createOnSelected = (RootElement r) => {
				BuildTable(null);
				// This callback repeats the rebuild and returns the same root instance, so
				// whatever calls it gets the current rows without a new element.
				myViewController.LaunchActivity(GetRootElement(),"",false,typeMenu.menuOperation,Nouveau(),()=>{
					BuildTable(null);
					return GetRootElement();
				},null,null,BuildTableDelete());
				return null;
			};
		}
	}
	public class PesticideInputElement : PPesticideInputE<RootElementAndroid, ValidatedEntryElement, Android.Views.View, Section, Element, Android.Views.View, PortableViewController,ButtonElement,MessageBox,StringElementAndroid,
	CheckboxElement,NumericElement, EnumElement,
	RootElementAndroid, RadioGroup,RadioElement,MultilineSectionAndroid>,IPesticideInputElement {
		public PesticideInputElement(Pesticide s,Action bt, SaveDelegate save,Action cancel) : base(s) {
			GetRootElement().createOnSelected = (RootElement r) => {
				BuildTable ();
				myViewController.LaunchActivity (GetRootElement (), Caption, false, menu,null,null,save,cancel);
				return null;
			};
		}
		/// <summary>
		/// Leaves the element without a handler of its own. Init must follow, or the element is
		/// only partly set up.
		/// </summary>
		public PesticideInputElement() {
		}
		/// <summary>
		/// Mirrors the four-argument constructor. base.Init(s) runs first, so BuildTable works on
		/// this pesticide.
		/// </summary>
		public void Init(Pesticide s,Action bt, SaveDelegate save,Action cancel) {
			base.Init (s);
			GetRootElement ().createOnSelected = (RootElement r) => {
				BuildTable ();
				myViewController.LaunchActivity (GetRootElement (), Caption, false, menu,null,null,save,cancel);
				return null;
			};
		}
	}

}
