/*
 * Wires a pest-control operation element into the Android UI. When the root element is selected,
 * the table is rebuilt and a screen for it is launched. That screen offers an action that opens a
 * second screen listing the current farm's pesticide names for the latest crop year, and the
 * second screen's create action is the dialog's Create. A refresh delegate rebuilds the table and
 * returns the same root. The handler is installed either by the full constructor or, for objects
 * built with the parameterless constructor, by Init.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MonoDroid.Dialog;
using FMProXml.fmx201701;
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public class PestControlElement : PortablePestControlElement<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement,View,RadioElement,NumericElement,CalculatedStringElement,RootElementAndroid,RadioGroup,ValidatedEntryElement,ButtonElement,MessageBox, PesticideElement, CheckboxElement,MultilineSectionAndroid>,IPestControlElement<RootElementAndroid, PortableViewController>
	{
		public PestControlElement (FMProXml.fmx201701.PestControl fe,FMProXml.fmx201701.Operation parent):base(fe, parent) {
			// The handler runs on every selection, so the name list and dialog are rebuilt each
			// time from the current farm's pesticide list.
			GetRootElement ().createOnSelected = (r) => {
				BuildTable ();
				Caption = "";
				List<Pesticide> lfert = Settings.currentFarm.GetPesticideList(false, Settings.latestCropYear);
				List<string> noms = new List<string>();
				// Names keep the order of the farm's list, and an empty list yields an empty
				// choice list.
				foreach(Pesticide ctrl in lfert) {
					noms.Add(ctrl.PesticideNameKey);
				}
				OperationInputDialog fd = new OperationInputDialog(Nouveau(), strings.Get("Pesticide"), noms);

				myViewController.LaunchActivity(
					GetRootElement(), Caption,
					false, typeMenu.menuChampsSuppOp,
					new Action(() => { 
						// This runs only when the outer screen invokes the action; the nested
						// table is built then, from the names captured at selection time.
						myViewController.LaunchActivity(fd.BuildTable(strings.Get("Pesticide"), noms), "", 
							false, typeMenu.menuArborescence, 
							null, 
							null, 
							null, 
							null, 
							null, 
							null, 
							null,
							null,
							new Action(fd.Create), 
							null);
					}), 
					new RootElementDelegate<RootElementAndroid>(() => {   
						// The refresh delegate rebuilds the table and clears the caption before
						// handing back the same root, so each refresh shows a freshly built table.
						BuildTable();
						GetRootElement().Caption = "";   
						return GetRootElement();

					}),
					null,
					new Action(Cancel), 
					BuildTableDelete(), null,null,null,null,null);
				return null;
			};
		}

		public PestControlElement():base()
		{
		}

		/// <summary>
		/// Repeats the constructor's wiring after base.Init, except that the nested screen is
		/// titled with the pesticide string instead of an empty caption.
		/// </summary>
		public void Init(FMProXml.fmx201701.PestControl fe,FMProXml.fmx201701.Operation parent)
		{
			base.Init (fe, parent);
			GetRootElement ().createOnSelected = (r) => {
				BuildTable ();
				Caption = "";
				List<Pesticide> lfert = Settings.currentFarm.GetPesticideList(false, Settings.latestCropYear);
				List<string> noms = new List<string>();
				foreach(Pesticide ctrl in lfert) {
					noms.Add(ctrl.PesticideNameKey);
				}
				OperationInputDialog fd = new OperationInputDialog(Nouveau(), strings.Get("Pesticide"), noms);

				myViewController.LaunchActivity(
					GetRootElement(), Caption,
					false, typeMenu.menuChampsSuppOp,
					new Action(() => { 
						myViewController.LaunchActivity(fd.BuildTable(strings.Get("Pesticide"), noms),strings.Get("Pesticide"), 
							false, typeMenu.menuArborescence, 
							null, 
							null, 
							null, 
							null, 
							null, 
							null, 
							null,
							null,
							new Action(fd.Create), 
							null);
					}), 
					new RootElementDelegate<RootElementAndroid>(() => {   
						BuildTable();
						GetRootElement().Caption = "";   
						return GetRootElement();

					}),
					null,
					new Action(Cancel), 
					BuildTableDelete(), null,null,null,null,null);
				return null;
			};
		}

		/// <summary>
		/// The explicit interface members forward to the inherited root element and view
		/// controller.
		/// </summary>
		RootElementAndroid IPestControlElement<RootElementAndroid, PortableViewController>.GetRootElement()
		{
			return GetRootElement();
		}

		PortableViewController IPestControlElement<RootElementAndroid, PortableViewController>.myViewController {
			get { return myViewController; } 
			set { myViewController = value; }
		}
	}
}
