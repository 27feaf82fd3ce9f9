/*
 * Android binding of the shared seeding element. Both the constructor and Init attach a
 * createOnSelected handler to the root element. When the root is selected, the handler does
 * several things in turn. It rebuilds the table and collects seed names for the current farm and
 * latest crop year. It then prepares an OperationInputDialog for a new input and launches the
 * seeding screen. That screen's callbacks open the seed dialog, rebuild the root, cancel, or show
 * the delete rows. The explicit interface members forward the root element and controller to the
 * base.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FMProXml;
using FMProXml.fmx201701;
using FMProMobileLibrairie;




using Break = System.Int32;
using Line = System.Int32;
using Int = System.Int32;

using View = Android.Views.View;

using BaseElement = MonoDroid.Dialog.Element;
using Section = MonoDroid.Dialog.Section;

using PortableViewController = Com.Lorlemex.Rplusm.App.PortableViewController;
using Entry = MonoDroid.Dialog.StringElementAndroid;
using Attach = Com.Lorlemex.Rplusm.App.InputNameRefElement;
using Type = Android.Views.View;
using Radio = MonoDroid.Dialog.RadioElement;
using Numeric= MonoDroid.Dialog.NumericElement;
using Date = MonoDroid.Dialog.CalculatedStringElement;
using RootElement = Com.Lorlemex.Rplusm.App.RootElementAndroid;
using RadioGroup = MonoDroid.Dialog.RadioGroup;
using Edit = MonoDroid.Dialog.ValidatedEntryElement;
using Button = MonoDroid.Dialog.ButtonElement;
using Msg = Com.Lorlemex.Rplusm.App.MessageBox;
using SeedElement = Com.Lorlemex.Rplusm.App.SeedElement;
using Check = MonoDroid.Dialog.CheckboxElement;
using Com.Lorlemex.Rplusm.App;

namespace Com.Lorlemex.Rplusm.App
{
	public class SeedingElement : PortableSeedingElement<RootElement, BaseElement, View, Section, PortableViewController, Entry, Attach, Type, Radio, Numeric, Date, RootElement, RadioGroup, Edit, Button, Msg, SeedElement, Check, MonoDroid.Dialog.MultilineSectionAndroid>, ISeedingElement<RootElement, PortableViewController>
	{
		public SeedingElement (Seeding se, Operation parent) : base (se, parent)
		{
			// The handler launches its screen itself and then returns null.
			GetRootElement().createOnSelected = r=>
			{
				BuildTable();

				// Clearing Caption here means LaunchActivity below receives an empty title.
				Caption = "";

				// Each name comes from FieldManagerPRO.GetSeedName, so noms lines up index by
				// index with lstSeeds.
				List<Seed> lstSeeds = Settings.currentFarm.GetSeedList(false, Settings.latestCropYear);
				List<string> noms = new List<string>();

				foreach(var s in lstSeeds) {

					noms.Add(FieldManagerPRO.GetSeedName(s.Item));
				}

				// Nouveau() supplies the input the dialog fills; fd is built once per selection
				// and captured by the callback, so fd.Create() acts on this same instance.
				OperationInputDialog fd = new OperationInputDialog(Nouveau(),strings.Get("Seed"), noms);
				// Fifth argument opens the seed-choice screen, sixth rebuilds and returns the
				// root, eighth cancels; BuildTableDelete() is evaluated now, before the launch.
				myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuChampsSuppOp, ()=>
				                                {
													// Nested screen lists the seed names with an empty
													// title and runs fd.Create() from its thirteenth
													// argument.
													myViewController.LaunchActivity(fd.BuildTable(strings.Get("Seed"),noms),"",false,typeMenu.menuArborescence,
					                               null,null,null,null,null,
					                               null,null,null,()=>{fd.Create();},
					                               null);
				}, ()=>{
					// The root is rebuilt and its caption reset before being returned for
					// redisplay.
					BuildTable();
					GetRootElement().Caption = "";
					return GetRootElement();
				}, null,()=>
				                                {
					Cancel();
				},BuildTableDelete(),null,null,null,null,null);

				return null;
			};
		}

		public SeedingElement()
		{
			
		}

		new public void Init(Seeding se, Operation parent)
		{
			base.Init(se, parent);

			GetRootElement().createOnSelected = r=>
			{
				BuildTable();

				Caption = "";

				List<Seed> lstSeeds = Settings.currentFarm.GetSeedList(false, Settings.latestCropYear);
				List<string> noms = new List<string>();

				foreach(var s in lstSeeds) {

					noms.Add(FieldManagerPRO.GetSeedName(s.Item));
				}

				OperationInputDialog fd = new OperationInputDialog(Nouveau(),strings.Get("Seed"), noms);
				myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuChampsSuppOp, ()=>
				                                {
					// Same nested launch as in the constructor's handler, but titled with the
					// localized "Seed" string.
					myViewController.LaunchActivity(fd.BuildTable(strings.Get("Seed"),noms),strings.Get("Seed"),false,typeMenu.menuArborescence,
					                               null,null,null,null,null,
					                               null,null,null,()=>{fd.Create();},
					                               null);
				}, ()=>{
					BuildTable();
					GetRootElement().Caption = "";
					return GetRootElement();
				}, null,()=>
				                                {
					Cancel();
				},BuildTableDelete(),null,null,null,null,null);

				return null;
			};
		}

		/// <summary>
		/// The explicit implementations below forward to the base members, so ISeedingElement
		/// callers reach the same root element and controller.
		/// </summary>
		RootElement ISeedingElement<RootElement, PortableViewController>.GetRootElement ()
		{
			return base.GetRootElement();
		}
		PortableViewController ISeedingElement<RootElement, PortableViewController>.myViewController {
			get {
				return base.myViewController;
			}
			set {
				base.myViewController = value;
			}
		}
	}
}
