/*
 * Connects the shared other-input list and entry screens to the Android element types. The list
 * element rebuilds its rows and launches with the operation menu, the Nouveau() element, a rebuild
 * callback and the delete table. The entry element is set up either through its full constructor
 * or through the empty constructor followed by Init. Both routes install the same handler, which
 * forwards the save and cancel callbacks.
 */
using System;
using MonoDroid.Dialog;
using FMProXml;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class OtherInputListElement : PortableOtherInputListElement<RootElementAndroid, ValidatedEntryElement, Android.Views.View, Section, Element, Android.Views.View,PortableViewController,StringElementAndroid,
	MessageBox,ButtonElement, OtherInputInputElement,CheckboxElement,MultilineSectionAndroid,RootElementAndroid>{
		public OtherInputListElement() : base(strings.Get ("OtherInput").ToUpper ()) {

			// The handler is only stored at this point. BuildTable(null) runs on each selection,
			// not during construction.
			GetRootElement ().type = RootElementType.ListView;
			GetRootElement ().createOnSelected = (RootElement r) => {
				BuildTable(null);
				myViewController.LaunchActivity(GetRootElement(),"",false,typeMenu.menuOperation,Nouveau(),()=>{BuildTable(null);return GetRootElement();},null,null,BuildTableDelete());
				return null;
			};
		}
	}
	public class OtherInputInputElement : PortableOtherInputInputElement<RootElementAndroid, ValidatedEntryElement, Android.Views.View, Section, Element, Android.Views.View, PortableViewController,ButtonElement,MessageBox, StringElementAndroid, MultilineSectionAndroid,RootElementAndroid>,IOtherInputInputElement {
		public OtherInputInputElement(OtherInput s, Action bt, SaveDelegate save, Action cancel) : base(s) {
			GetRootElement().createOnSelected = (RootElement r) => {
				BuildTable ();
				myViewController.LaunchActivity (GetRootElement (), Caption, false, menu,null,null,save,cancel);
				return null;
			};
		}
		public OtherInputInputElement() {
		}
		/// <summary>
		/// Calls base.Init before replacing createOnSelected, so the form is built from the given
		/// OtherInput.
		/// </summary>
		public void Init(OtherInput s,Action bt, SaveDelegate save,Action cancel) {
			base.Init (s);
			GetRootElement ().createOnSelected = (RootElement r) => {
				BuildTable ();
				myViewController.LaunchActivity (GetRootElement (), Caption, false, menu,null,null,save,cancel);
				return null;
			};
		}
	}
}
