/*
 * Binds the portable other-input element to Android by supplying Android element types as the
 * generic arguments of POtherInputE and implementing IOtherInputElement. It can be built in two
 * ways: through the full constructor, which forwards to the base constructor, or through the empty
 * constructor followed by Init. Both paths install the same createOnSelected handler on the root
 * element. When the root is selected, the handler rebuilds the table and launches an activity
 * titled with OtherOperationOtherInput.OtherInputAndCropYearNameRef. It passes that activity the
 * value returned by ValiderEtSauvegarder and a delegate that calls Cancel.
 */
using Android.Runtime;
using MonoDroid.Dialog;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// Other inputs products have Symbol and Quantity
	/// </summary>
	public class OtherInputElement : POtherInputE<RootElementAndroid, Element, Android.Views.View, Section, PortableViewController, StringElementAndroid, InputNameRefElement, Android.Views.View, 
		RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup, ButtonElement, MessageBox>, IOtherInputElement<RootElementAndroid, POtherInputE<RootElementAndroid, Element, Android.Views.View, Section, PortableViewController, StringElementAndroid, InputNameRefElement, Android.Views.View, 
		RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup, ButtonElement, MessageBox>.UpdateAOtherInput, POtherInputE<RootElementAndroid, Element, Android.Views.View, Section, PortableViewController, StringElementAndroid, InputNameRefElement, Android.Views.View, 
		RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup, ButtonElement, MessageBox>.RemoveAOtherInput, PortableViewController>
	{
		/// <summary>
		/// All arguments go unchanged to the base constructor. The parameter named
		/// whenUpdateApesticide is the update callback for this other input.
		/// </summary>
		public OtherInputElement (OtherOperationInput ffe, OtherOperation parent, bool createdByApp, POtherInputE<RootElementAndroid, Element, Android.Views.View, Section, PortableViewController, 
			StringElementAndroid, InputNameRefElement, Android.Views.View, RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup, ButtonElement, 
			MessageBox>.UpdateAOtherInput whenUpdateApesticide, POtherInputE<RootElementAndroid, Element, Android.Views.View, Section, PortableViewController, StringElementAndroid, 
			InputNameRefElement, Android.Views.View, RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup, ButtonElement, 
			MessageBox>.RemoveAOtherInput whenRemoveAOtherInput, string OperationAreaUnit) : base (ffe, parent, createdByApp, whenUpdateApesticide, whenRemoveAOtherInput, 
			OperationAreaUnit) 
		{
			// The handler rebuilds the table before launching, so the screen shows the current
			// values each time it is opened.
			GetRootElement ().createOnSelected = delegate(RootElement r) {
				BuildTable ();
				// ValiderEtSauvegarder is called here, when the element is selected, and only its
				// return value is handed to LaunchActivity.
				myViewController.LaunchActivity (GetRootElement (), OtherOperationOtherInput.OtherInputAndCropYearNameRef, false, typeMenu.menuMeteo, null, null,
				ValiderEtSauvegarder (), delegate() {
					Cancel ();
				}, null, null, null, null, null, null);
				return null;
			};
		}
		
		/// <summary>
		/// Leaves createOnSelected unset; Init must be called before the element can open its
		/// screen.
		/// </summary>
		public OtherInputElement ()
		{}

		public void Init (OtherOperationInput ffe, OtherOperation parent, bool createdByApp, POtherInputE<RootElementAndroid, Element, Android.Views.View, Section, PortableViewController, 
			StringElementAndroid, InputNameRefElement, Android.Views.View, RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup, ButtonElement, 
			MessageBox>.UpdateAOtherInput whenUpdateAOtherInput, POtherInputE<RootElementAndroid, Element, Android.Views.View, Section, PortableViewController, StringElementAndroid, 
			InputNameRefElement, Android.Views.View, RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup, ButtonElement, 
			MessageBox>.RemoveAOtherInput whenRemoveAOtherInput, string OperationAreaUnit)
		{
			// Base initialisation runs before the handler is attached, the same order as in the
			// full constructor.
			base.Init (ffe, parent, createdByApp, whenUpdateAOtherInput, whenRemoveAOtherInput, OperationAreaUnit);
			GetRootElement ().createOnSelected = delegate(RootElement r) {
				BuildTable ();
				myViewController.LaunchActivity (GetRootElement (), OtherOperationOtherInput.OtherInputAndCropYearNameRef, false, typeMenu.menuMeteo, null, null,
				ValiderEtSauvegarder (), delegate() {
					Cancel ();
				}, null, null, null, null, null, null);
				return null;
			};
		}
		
	}
}
