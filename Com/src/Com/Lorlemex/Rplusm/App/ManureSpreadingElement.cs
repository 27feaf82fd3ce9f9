/*
 * Android wrapper for a manure spreading entry. When its root element is selected, it rebuilds the
 * table, collects the current farm's manure names and opens a screen whose menu can start an
 * OperationInputDialog for a new manure input. The element can be set up through the two-argument
 * constructor, or through the empty constructor followed by Init, and both install the same kind
 * of selection handler. The explicit interface members hand the inherited root element and view
 * controller to code that only knows IManureSpreadingElement.
 */
using System;
using System.Collections.Generic;
using FMProXml.fmx201701;
using MonoDroid.Dialog;
using FMProMobileLibrairie;
using Android.Views;

namespace Com.Lorlemex.Rplusm.App
{
    public class ManureSpreadingElement : 
        PManureSpreadingE<RootElementAndroid, Element,  View, Section, PortableViewController, StringElementAndroid, InputNameRefElement, View, RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup, ValidatedEntryElement, ButtonElement, MessageBox, ManureElement, CheckboxElement, MultilineSectionAndroid>,IManureSpreadingElement<RootElementAndroid, PortableViewController>
	{      
        /// <summary>
        /// Installs the selection handler once the base has bound the ManureSpreading and its
        /// parent Operation; the handler reads myViewController and the farm settings when it runs,
        /// not at construction.
        /// </summary>
        public ManureSpreadingElement(ManureSpreading fe, Operation parent) : base(fe, parent)
		{

            GetRootElement().createOnSelected = 
			(rt) =>
			{
                BuildTable();

                // Clearing Caption before the LaunchActivity call below means the screen opens
                // with an empty title.
                Caption = "";

                // The name list is rebuilt on each selection from Settings.currentFarm and
                // Settings.latestCropYear as they stand at that moment.
                List<Manure> lFert = Settings.currentFarm.GetManureList(false, Settings.latestCropYear);

                List<string> noms = new List<string>();

                foreach (Manure f in lFert)
                {
                    noms.Add(f.ManureNameKey);
                }

                OperationInputDialog fd = new OperationInputDialog(Nouveau(), strings.Get("Manure"), noms);
                   
                // Runs only when the user asks for a new input from the menu; fd.Create, from the
                // dialog built for this selection, becomes the create callback of the launched
                // screen.
                Action createNewOperationInput = () =>
                {
                    myViewController.LaunchActivity(fd.BuildTable(strings.Get("Manure"), noms), "", false, typeMenu.menuArborescence, null, null, null, null, null, null, null, null, fd.Create, null);
                };
                


                // Given to LaunchActivity so the screen can rebuild the table and get back the
                // same root with its caption cleared again.
                RootElementDelegate<RootElementAndroid> rootSectionDelegate = () =>
                {
                    BuildTable();
                    GetRootElement().Caption = "";
                    return GetRootElement();
                };

                // BuildTableDelete() is evaluated here, at launch, and its result is passed in,
                // not the method itself.
                myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuChampsSuppOp, 
                    createNewOperationInput, 
                    rootSectionDelegate,
                    null, Cancel, BuildTableDelete());
                
                return null;
			};

       
        }

        /// <summary>
        /// This constructor installs no selection handler; Init does that and must run before the
        /// element is selected.
        /// </summary>
        public ManureSpreadingElement()
        {
        }

        /// <summary>
        /// Repeats the two-argument constructor's setup for instances made with the empty
        /// constructor; here the new-input screen builds its table with the Fertilizer string and
        /// takes the Manure string as its title.
        /// </summary>
        public void Init(ManureSpreading fe, Operation parent)
        {
            base.Init(fe, parent);
            GetRootElement().createOnSelected =
			(rt) =>
			{
                BuildTable();

                Caption = "";

                List<Manure> lFert = Settings.currentFarm.GetManureList(false, Settings.latestCropYear);

                List<string> noms = new List<string>();

                foreach (Manure f in lFert)
                {
                    noms.Add(f.ManureNameKey);
                }

                OperationInputDialog fd = new OperationInputDialog(Nouveau(), strings.Get("Manure"), noms);

                Action createNewOperationInput = () =>
                {
                    myViewController.LaunchActivity(fd.BuildTable(strings.Get("Fertilizer"), noms), strings.Get("Manure"), false, typeMenu.menuArborescence, null, null, null, null, null, null, null, null, fd.Create, null);
                };



                RootElementDelegate<RootElementAndroid> rootSectionDelegate = () =>
                {
                    BuildTable();
                    GetRootElement().Caption = "";
                    return GetRootElement();
                };

                myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuChampsSuppOp,
                    createNewOperationInput,
                    rootSectionDelegate,
                    null, Cancel, BuildTableDelete());

                return null;
			};
        }

        #region IManureSpreadingElement<RootElementAndroid,PortableViewController> Implementation

        RootElementAndroid IManureSpreadingElement<RootElementAndroid, PortableViewController>.GetRootElement()
        {
 	         return GetRootElement();
        }

        /// <summary>
        /// Forwards both ways to the inherited controller, so a controller set through the
        /// interface is the one the selection handlers use to launch screens.
        /// </summary>
        PortableViewController IManureSpreadingElement<RootElementAndroid, PortableViewController>.myViewController
        {
            get
            {
                return myViewController;
            }
            set
            {
                myViewController = value;
            }
        }

		#endregion
    }
}
