/*
 * Provides the Android version of the element that lists the fertilizers in a fertilizing
 * operation. When its root element is selected, it rebuilds the table and collects the fertilizer
 * name keys of the current farm for the latest crop year. It then launches an activity with
 * callbacks that open an input dialog listing those names, or rebuild the table. The constructor
 * and Init install the same handler. The explicit interface members forward to the base root
 * element and view controller.
 */
using System.Collections.Generic;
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
public class FertilizingElement : PortableFertilizingElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, InputNameRefElement, View, RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup, ValidatedEntryElement, ButtonElement, MessageBox, FertilizerElement, CheckboxElement, MultilineSectionAndroid>
	, IFertilizingElement<RootElementAndroid, PortableViewController> 
	{
		public FertilizingElement (Fertilizing fe, Operation parent)
			: base (fe, parent)
		{	
			// The handler runs on every selection, so the name list reflects the farm's
			// fertilizers at that moment rather than at construction.
			GetRootElement().createOnSelected = r=> 
			{
				BuildTable();
				// Caption is cleared after BuildTable and then passed as the activity title, so
				// the main activity opens with an empty title.
				Caption = "";

				var f = Settings.currentFarm.GetFertilizerList (false,Settings.latestCropYear);
				var noms = new List<string> ();
				foreach (var fert in f) {
					noms.Add (fert.FertilizerNameKey);
				}

				// The dialog gets the result of Nouveau() and the same name list that is later
				// handed to its BuildTable.
				var fd = new OperationInputDialog(Nouveau(),strings.Get("Fertilizer"), noms);

				// The first callback opens the dialog's list and runs fd.Create on its action. The
				// second callback rebuilds this table, blanks the caption and returns the root for
				// redisplay.
				myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuChampsSuppOp,() => myViewController.LaunchActivity(fd.BuildTable(strings.Get("Fertilizer"), noms), "", false, typeMenu.menuArborescence, null, null, null, null, null, null, null, null, ()=>fd.Create()
					,null),()=> 
					{
						BuildTable();
						GetRootElement().Caption = "";
						return GetRootElement();
					}, null, Cancel,BuildTableDelete(), null, null, null, null, null);
				return default(View);
			};
		}

		/// <summary>
		/// This class assigns createOnSelected only in the other constructor or in Init, so an
		/// instance made here needs Init before it is selected.
		/// </summary>
		public FertilizingElement () { }

		public void Init (Fertilizing fe, Operation parent)
		{
			base.Init(fe,parent);
	
			GetRootElement().createOnSelected =r=>
			{
				BuildTable();
				Caption = "";
				
				var f = Settings.currentFarm.GetFertilizerList (false,Settings.latestCropYear);
				var noms = new List<string> ();
				foreach (var fert in f) {
					noms.Add (fert.FertilizerNameKey);
				}

				var fd = new OperationInputDialog(Nouveau(),strings.Get("Fertilizer"), noms);
				
				// This differs from the constructor only in titling the dialog activity with the
				// localized "Fertilizer" string instead of an empty one.
				myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuChampsSuppOp,() => myViewController.LaunchActivity(fd.BuildTable(strings.Get("Fertilizer"),noms), strings.Get("Fertilizer"), false,
				                                                                                                                                                                                               typeMenu.menuArborescence, null, null, null, null, null, null, null, null, ()=>fd.Create()
				                                                                                                                                                                                               ,null)
					, ()=>
					{
						BuildTable();
						GetRootElement().Caption = "";
						return GetRootElement();
					}, null, Cancel,BuildTableDelete(), null, null, null, null, null);
				return default(View);
			};
		}

		/// <summary>
		/// This explicit interface member returns the same root element as the base GetRootElement.
		/// </summary>
		RootElementAndroid IFertilizingElement<RootElementAndroid, PortableViewController>.GetRootElement()
		{	return GetRootElement();		}
		/// <summary>
		/// Gets or sets my view controller.
		/// </summary>
		/// <value>My view controller.</value>
		PortableViewController IFertilizingElement<RootElementAndroid, PortableViewController>.myViewController
		{
			get { return base.myViewController; }
			set { base.myViewController = value; }
		}

	}
}
