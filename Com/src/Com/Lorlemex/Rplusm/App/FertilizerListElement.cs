/*
 * Android list screen for fertilizers, captioned with the localized "Fertilizer" string in upper
 * case. Selecting its main-type root rebuilds the list and opens an activity with the operation
 * menu, whatever base.Nouveau() and BuildTableDelete() return, and a refresh callback.
 */
using System;
using Android.Views;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using MonoDroid.Dialog;

namespace Com.Lorlemex.Rplusm.App
{
	public class FertilizerListElement :
		PortableFertilizerListElement
		<
			RootElementAndroid,
			ValidatedEntryElement,
			View,
			Section,
			Element,
			View,
			PortableViewController,
			StringElementAndroid,
			MessageBox,
			ButtonElement,
			FertilizerInputElement,
			CheckboxElement,
			MultilineSectionAndroid,
			RootElementAndroid
		>
	{
		public FertilizerListElement() :
			base(strings.Get("Fertilizer").ToUpper()) 
		{
			base.GetRootElement().type = RootElementType.Main;
			base.GetRootElement().createOnSelected = delegate {
                base.BuildTable(null);
				
				// Nouveau() and BuildTableDelete() are called again on every selection, not only
				// once in the constructor.
				this.myViewController.LaunchActivity(base.GetRootElement(), ""
				                                     ,false, typeMenu.menuOperation,
				                                     base.Nouveau(),
				                                     delegate { base.BuildTable(null); return base.GetRootElement(); },
				                                     null, null,
				                                     base.BuildTableDelete()
				                                     , null
				                                    );
				return null;
			};
		}
	}
}
