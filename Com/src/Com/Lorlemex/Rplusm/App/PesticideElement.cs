/*
 * Gives a single pesticide entry of a pest-control operation its Android screen. When the root
 * element is selected, the table is rebuilt and an activity is launched, titled with the pesticide
 * and crop-year name reference, with validate-and-save and cancel handlers. The full constructor
 * sets this handler directly. The parameterless constructor leaves it to Init, which forwards the
 * same arguments to base.Init and then installs an identical handler.
 */
using System;
using MonoDroid.Dialog;
using Android.Views;
using Android.Widget;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class PesticideElement : PortablePesticideElement<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement,View,RadioElement,NumericElement,CalculatedStringElement,RootElementAndroid,RadioGroup,ValidatedEntryElement,ButtonElement,MessageBox>,IPesticideElement<RootElementAndroid,PortablePesticideElement<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement,View,RadioElement,NumericElement,CalculatedStringElement,RootElementAndroid,RadioGroup,ValidatedEntryElement,ButtonElement,MessageBox>.UpdateAPesticide,PortablePesticideElement<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement,View,RadioElement,NumericElement,CalculatedStringElement,RootElementAndroid,RadioGroup,ValidatedEntryElement,ButtonElement,MessageBox>.RemoveAPesticide,PortableViewController>
	{
		public PesticideElement (PestControlPesticide ffe,PestControl parent,bool createdByApp,
			UpdateAPesticide whenUpdateApesticide, RemoveAPesticide whenRemoveAPesticide, string OperationAreaUnit):base(ffe,parent,createdByApp,whenUpdateApesticide,whenRemoveAPesticide,OperationAreaUnit)
		{
			GetRootElement ().createOnSelected = (r) => {
				BuildTable ();
				myViewController.LaunchActivity(
					GetRootElement(), PestControlPesticide.PesticideAndCropYearNameRef,
					false, typeMenu.menuMeteo,
					null, null, 
					ValiderEtSauvegarder(),
					new Action(() => {
						Cancel(); 
					}), null,null,null,null,null,null);
				return null;
			};

		}

		public PesticideElement():base()
		{
		}

		/// <summary>
		/// Two-phase counterpart of the full constructor, intended for instances created with the
		/// parameterless constructor, which sets no selection handler of its own.
		/// </summary>
		public void Init(PestControlPesticide ffe,PestControl parent,bool createdByApp,
			UpdateAPesticide whenUpdateApesticide, RemoveAPesticide whenRemoveAPesticide, string OperationAreaUnit)
		{
			base.Init(ffe, parent, createdByApp, whenUpdateApesticide, whenRemoveAPesticide, OperationAreaUnit);
			GetRootElement ().createOnSelected = (r) => {
				BuildTable ();
				myViewController.LaunchActivity(
					GetRootElement(), PestControlPesticide.PesticideAndCropYearNameRef,
					false, typeMenu.menuMeteo,
					null, null, 
					ValiderEtSauvegarder(),
					new Action(() => {
						Cancel(); 
					}), null,null,null,null,null,null);
				return null;
			};
		}


	}
}
