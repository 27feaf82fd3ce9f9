/*
 * Binds the portable irrigating element to the Android widget types. Selecting its root element
 * builds the table and launches the activity with the tree menu, with Cancel as the cancel
 * callback. There are two ways to set it up: the data constructor, or the parameterless
 * constructor followed by Init. The explicit interface members forward to the base's root element
 * and controller.
 */
using Android.Views;

using MonoDroid.Dialog;
using FMProXml.fmx201701;
using FMProMobileLibrairie;
using Android.Locations;


namespace Com.Lorlemex.Rplusm.App
{
	public class IrrigatingElement : PortableIrrigatingElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, ValidatedEntryElement, NumericElement, RootElementAndroid, RadioGroup, RadioElement, MultilineSectionAndroid, MessageBox, ButtonElement>, IIrrigatingElement<RootElementAndroid, PortableViewController>
    {
		public IrrigatingElement(FMProXml.fmx201701.Irrigating ir, FMProXml.fmx201701.Operation parent)
			: base(ir, parent)
        {
			GetRootElement().createOnSelected = delegate {
                BuildTable();

				myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuArborescence, cancel: Cancel);
				return null;
			};
        }

		/// <summary>
		/// Leaves the element unbound; Init must be called before the root element is selected.
		/// </summary>
		public IrrigatingElement()
		{
		}

		public void Init(FMProXml.fmx201701.Irrigating ir, FMProXml.fmx201701.Operation parent)
		{
			base.Init(ir, parent);
			GetRootElement().createOnSelected = delegate {
				BuildTable();
				// Unlike the data constructor, this path blanks the root element's caption each
				// time before launching.
				GetRootElement().Caption = "";

				myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuArborescence, cancel: Cancel);
				return null;
			};
		}

		RootElementAndroid IIrrigatingElement<RootElementAndroid, PortableViewController>.GetRootElement ()
		{
			return GetRootElement ();
		}

		PortableViewController IIrrigatingElement<RootElementAndroid, PortableViewController>.myViewController 
		{
			get { return myViewController;}
			set {myViewController = value;}
		}

    } 

}
