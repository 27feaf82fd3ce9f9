using System;
using Android.Views;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using MonoDroid.Dialog;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// Android binding of the portable seed-with-variety form, using Android element and view
	/// types.
	/// </summary>
	public class SeedInputWithVarietyElement :
		PortableSeedInputWithVarietyElement<
			RootElementAndroid,     // La classe retournée par la méthode GetRootElement
			ValidatedEntryElement,  // la classe retournée par la méthode BuildCaptionElement
			View,           // la classe retournée par la méthode GetEntryElement
			Section,        // la classe retournée par la méthode BuildSection
			Element,
			View,           // la classe retournée par la méthode LaunchActivity
			PortableViewController,
			ButtonElement,	// la classe retournée par FMProMobileLibrairie.BuildCheckBoxing.Table
			MessageBox,
			StringElementAndroid,
			MultilineSectionAndroid,
			RootElementAndroid  // La classe de la liste utilisée
			>
		,
		ISeedInputElement
	{
		/// <summary>
		/// Selecting the root element builds the form and opens it, passing save and cancel to the
		/// launched screen.
		/// </summary>
		public SeedInputWithVarietyElement(Seed s, Action bt,
		                                   SaveDelegate save,
		                                   Action cancel) :
			base(s)
		{
			base.GetRootElement().createOnSelected = delegate {
				
				// Rebuilt on every selection, before launch, so the opened screen shows the
				// current seed.
				this.BuildTable();
				this.myViewController.LaunchActivity(this.GetRootElement(),
				                                     base.Caption,false
				                                     , this.menu,null,null,save,cancel,null,null);
				return null;
			};
		}

		/// <summary>
		/// Leaves the selection handler unset until Init is called.
		/// </summary>
		public SeedInputWithVarietyElement() : base()
		{
			
		}

		public void Init(Seed s, Action bt,
		                 SaveDelegate save,
		                 Action cancel)
		{
			base.Init(s);
			
			base.GetRootElement().createOnSelected = delegate {
				
				this.BuildTable();
				this.myViewController.LaunchActivity(this.GetRootElement(),
				                                     base.Caption,false
				                                     , this.menu,null,null,save,cancel,null,null);
				return null;
			};
		}
	}
}
