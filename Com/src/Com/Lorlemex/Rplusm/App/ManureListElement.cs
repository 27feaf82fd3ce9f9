/*
 * Wires the shared manure list and manure entry screens to the Android element types and sets what
 * selecting each one does. Every selection handler here builds the table first, then passes the
 * root element to LaunchActivity, and returns null rather than a new element.
 */
using System;
using MonoDroid.Dialog;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class ManureListElement : PortableManureListElement<RootElementAndroid, ValidatedEntryElement, Android.Views.View, Section, Element, Android.Views.View, PortableViewController,  StringElementAndroid,MessageBox,ButtonElement,  ManureInputElement,
	CheckboxElement, NumericElement,  RootElementAndroid, RadioGroup,RadioElement,MultilineSectionAndroid>{

		public ManureListElement() : base(strings.Get ("Manure").ToUpper ()) {

			// The rows are not built here. The handler below calls BuildTable(null) on each
			// selection, so the list reflects the data at the moment it is opened.
			GetRootElement ().type = RootElementType.ListView;
			GetRootElement ().createOnSelected = (RootElement r) => {
				BuildTable(null);
				// The lambda after Nouveau() rebuilds the rows and returns the same root, so the
				// launched activity can get a fresh list.
				myViewController.LaunchActivity(GetRootElement(),"",false,typeMenu.menuOperation,Nouveau(),()=>{BuildTable(null);return GetRootElement();},null,null,BuildTableDelete());
				return null;
			};
		}
	}
	public class ManureInputElement : PortableManureInputElement<RootElementAndroid, ValidatedEntryElement, Android.Views.View, Section, Element, Android.Views.View, PortableViewController,ButtonElement,MessageBox, StringElementAndroid,
	CheckboxElement, NumericElement,RootElementAndroid, RadioGroup,RadioElement,MultilineSectionAndroid>,IManureInputElement {
		public ManureInputElement(Manure s, Action bt, SaveDelegate save, Action cancel) : base(s) {
			GetRootElement().createOnSelected = (RootElement r) => {
				BuildTable ();
				myViewController.LaunchActivity (GetRootElement (), Caption, false, menu,null,null,save,cancel);
				return null;
			};
		}
		/// <summary>
		/// With this constructor, Init must be called before selection. Until then, this class has
		/// not set any handler.
		/// </summary>
		public ManureInputElement() {
		}
		public void Init(Manure s, Action bt, SaveDelegate save, Action cancel) {
			base.Init (s);
			GetRootElement ().createOnSelected = (RootElement r) => {
				BuildTable ();
				myViewController.LaunchActivity (GetRootElement (), Caption, false, menu,null,null,save,cancel);
				return null;
			};
		}
	}


}
