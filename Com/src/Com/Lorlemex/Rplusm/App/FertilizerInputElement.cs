/*
 * Android version of a shared fertilizer data-entry element, built by passing Android UI classes
 * as the base class's type arguments. It can be set up in one step through the full constructor,
 * or in two steps with the empty constructor and then Init. Either way, the root element's
 * createOnSelected delegate builds the table and then opens an activity that uses the save and
 * cancel callbacks.
 */
using System;
using Android.Views;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using MonoDroid.Dialog;

namespace Com.Lorlemex.Rplusm.App
{
	public class FertilizerInputElement : 
		PortableFertilizerInputElement<
			RootElementAndroid,
			ValidatedEntryElement,
			View,
			Section,
			Element,
			View,
			PortableViewController,
			ButtonElement,
			MessageBox,
			StringElementAndroid,
			CheckboxElement,
			MultilineSectionAndroid,
			RootElementAndroid
		>,
		IFertilizerInputElement
	{
		public FertilizerInputElement(Fertilizer f, Action bt,
		                              SaveDelegate save,
		                              Action cancel
		                             ) : base(f)
		{
			// The table is built each time the root is selected and before LaunchActivity receives
			// the root, so the root already holds its rows when it is displayed.
			base.GetRootElement().createOnSelected = delegate {
				this.BuildTable();
				this.myViewController.LaunchActivity(this.GetRootElement(),
				                                     base.Caption,false
				                                     , this.menu,null,null,save,cancel,null,null);
				return null;
			};
		}

		/// <summary>
		/// This constructor does not set createOnSelected, so Init must be called before the root
		/// is used.
		/// </summary>
		public FertilizerInputElement() : base()
		{
			
		}

		public void Init(Fertilizer f, Action bt,
		                              SaveDelegate save,
		                              Action cancel)
		{
			// base.Init(f) runs first, so GetRootElement below returns the root that Init has
			// prepared.
			base.Init(f);
			base.GetRootElement().createOnSelected = delegate {
				this.BuildTable();
				this.myViewController.LaunchActivity(this.GetRootElement(),
				                                     base.Caption, false,
				                                     this.menu,null,null,save,cancel,null,null);
				return null;
			};
		}
	}
}
