using Android.Content;
using Android.Graphics;
using Android.Views;
using MonoDroid.Dialog;

using FMProMobileLibrairie;
using FMProXml.fmx201701;

using View = Android.Views.View;
using Android.App;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// Fertilizer element.
	/// </summary>
	public class FertilizerElement : PortableFertilizerElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, InputNameRefElement, View, RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup, ValidatedEntryElement, ButtonElement, MessageBox>
		, IFertilizerElement<RootElementAndroid,
			PortableFertilizerElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, InputNameRefElement, View, RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup, ValidatedEntryElement, ButtonElement, MessageBox>.UpdateAFertilizer,
			PortableFertilizerElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, InputNameRefElement, View, RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup, ValidatedEntryElement, ButtonElement, MessageBox>.RemoveAFertilizer,
			PortableViewController>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FertilizerElement"/> class.
		/// </summary>
		/// <param name="ffe">Ffe.</param>
		/// <param name="parent">Parent.</param>
		/// <param name="createdByApp">If set to <c>true</c> created by app.</param>
		/// <param name="whenUpdateAfertilizer">When update afertilizer.</param>
		/// <param name="whenRemoveAFertilizer">When remove A fertilizer.</param>
		/// <param name="OperationAreaUnit">Operation area unit.</param>
		public FertilizerElement(FertilizingFertilizer ffe, Fertilizing parent, bool createdByApp, UpdateAFertilizer whenUpdateAfertilizer, RemoveAFertilizer whenRemoveAFertilizer, string OperationAreaUnit)
			: base(ffe, parent, createdByApp, whenUpdateAfertilizer, whenRemoveAFertilizer, OperationAreaUnit)
		{
			// The root's createOnSelected callback rebuilds the table before launching the edit
			// activity, so the screen always shows the entry's current values instead of a stale
			// build.
			GetRootElement().createOnSelected=r=> { 
				BuildTable();
				// The callback returns a null view; the screen comes from the launched activity,
				// not from an inline view.
				myViewController.LaunchActivity(GetRootElement(), FertilizingFertilizer.FertilizerAndCropYearNameRef, false, typeMenu.menuMeteo, null,null, ValiderEtSauvegarder(), Cancel,null,null,null,null,null,null);
				return default(View);
			};
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FertilizerElement"/> class.
		/// </summary>
		public FertilizerElement () {}

		/// <summary>
		/// Init the specified ffe, parent, createdByApp, whenUpdateAfertilizer, whenRemoveAFertilizer and OperationAreaUnit.
		/// </summary>
		/// <param name="ffe">Ffe.</param>
		/// <param name="parent">Parent.</param>
		/// <param name="createdByApp">If set to <c>true</c> created by app.</param>
		/// <param name="whenUpdateAfertilizer">When update afertilizer.</param>
		/// <param name="whenRemoveAFertilizer">When remove A fertilizer.</param>
		/// <param name="OperationAreaUnit">Operation area unit.</param>
		public void Init(FertilizingFertilizer ffe, Fertilizing parent, bool createdByApp, UpdateAFertilizer whenUpdateAfertilizer, RemoveAFertilizer whenRemoveAFertilizer, string OperationAreaUnit)
		{
			// The base Init runs first so the root element exists before its callback is attached.
			base.Init(ffe, parent, createdByApp, whenUpdateAfertilizer, whenRemoveAFertilizer, OperationAreaUnit);
			// The parameterless constructor leaves createOnSelected unset, so an instance made
			// that way needs Init before it is selected.
			GetRootElement().createOnSelected = r =>
			{ 
				BuildTable();
				myViewController.LaunchActivity(GetRootElement(), FertilizingFertilizer .FertilizerAndCropYearNameRef, false, typeMenu.menuMeteo, null, null, ValiderEtSauvegarder(), Cancel, null, null, null, null, null, null);
				return default(View);
			};
		}




	}
}
