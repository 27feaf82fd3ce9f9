/*
 * Gives one seed entry of a seeding operation its Android screen. Selecting the root element
 * rebuilds the table and launches an activity titled with the seed's name, with validate-and-save
 * and cancel handlers. The constructor installs this handler. Objects made with the parameterless
 * constructor get it from Init, which also forwards an operation area unit to base.Init.
 */
using System;
using MonoDroid.Dialog;
using Android.Views;
using Android.Widget;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class SeedElement : PortableSeedElement<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement,View,RadioElement,NumericElement,CalculatedStringElement,RootElementAndroid,RadioGroup,ValidatedEntryElement,ButtonElement,MessageBox>,ISeedElement<RootElementAndroid,PortableSeedElement<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement,View,RadioElement,NumericElement,CalculatedStringElement,RootElementAndroid,RadioGroup,ValidatedEntryElement,ButtonElement,MessageBox>.UpdateASeed,PortableSeedElement<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement,View,RadioElement,NumericElement,CalculatedStringElement,RootElementAndroid,RadioGroup,ValidatedEntryElement,ButtonElement,MessageBox>.RemoveASeed,PortableViewController>
	{
		public SeedElement (SeedingSeed ssse,Seeding parent,bool createdByApp,
			UpdateASeed whenUpdateASeed, RemoveASeed whenRemoveASeed):base(ssse,parent,createdByApp,whenUpdateASeed,whenRemoveASeed)
		{
			/* s the propritété createonselected de l'element racine qui défini comment la racine construit la vue à appeler */
			GetRootElement ().createOnSelected = (r) => {
				BuildTable ();
				myViewController.LaunchActivity(
					GetRootElement(), SeedingSeed.GetSeedName(),
					false, typeMenu.menuMeteo,
					null, null, 
					ValiderEtSauvegarder(),
					new Action(() => {
						Cancel(); 
					}), null,null,null,null,null,null);
				return null;
			};
		}

		public SeedElement():base()
		{
		}

		/// <summary>
		/// Takes OperationAreaUnit, which the full constructor does not accept, so only seed
		/// elements built through Init pass an area unit to their base.
		/// </summary>
		public void Init(SeedingSeed ssse,Seeding parent,bool createdByApp,
			UpdateASeed whenUpdateASeed, RemoveASeed whenRemoveASeed, string OperationAreaUnit)
		{
			base.Init(ssse,parent,createdByApp,whenUpdateASeed,whenRemoveASeed,OperationAreaUnit);
			/* s the propritété createonselected de l'element racine qui défini comment la racine construit la vue à appeler */
			GetRootElement ().createOnSelected = (r) => {
				BuildTable ();
				myViewController.LaunchActivity(
					GetRootElement(), SeedingSeed.GetSeedName(),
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
