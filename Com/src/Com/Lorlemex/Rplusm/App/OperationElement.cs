/*
 * Android element for a field operation that sets the root's sync state from the operation's
 * insert and update flags. On selection it rebuilds the table and opens the operation screen
 * through the view controller. The nouveau flag, false unless given, picks the menu for a new
 * operation or for editing an existing one, and the operation itself is also passed to the screen.
 */
using System;
using FMProXml.fmx201701;
using MonoDroid.Dialog;
using FMProMobileLibrairie;
using Android.Views;

namespace Com.Lorlemex.Rplusm.App
{
    public class OperationElement : PortableOperationElement<RootElementAndroid, Element, View, Section, PortableViewController, 
    StringElementAndroid, View, CheckboxElement, UndefinedDateTimeElement, NumericElement, RootElementAndroid, RadioGroup, RadioElement, ValidatedEntryElement, EnumElement, EnvironmentElement, MessageBox, SeedingElement, FertilizingElement, ManureSpreadingElement, PestControlElement, TillingElement, 
    OtherOperationElement, ButtonElement, DateTimeElement, DuplicateOperationElement, StringElement, ImageSection, StringElementImage, InputNameRefElement, MultilineSectionAndroid, IrrigatingElement, sectionChamp>
	{      
        public OperationElement(Operation op, Action DeleteParent, bool nouveau = false) : base(op, DeleteParent)
		{
            // Insert takes precedence: insert and update both true gives Insert, and both false
            // gives Sync.
            if ((op.insert == false) && (op.update == false))
            {
                GetRootElement().InputOperationState = SyncState.Sync;
            }
            else if (op.insert == true)
            {
                GetRootElement().InputOperationState = SyncState.Insert;
            }
            else if(op.update == true)
            {
                GetRootElement().InputOperationState = SyncState.Update;
            }


            GetRootElement().createOnSelected =
                (rt) =>
                {
                    BuildTable();
                    // nouveau is captured when the element is built, so an element made with
                    // nouveau true keeps menuTravail on every later selection;
                    // ValiderEtSauvegarder() is evaluated at launch, while Cancel and GetPhoto run
                    // only when called.
                    myViewController.LaunchActivity(GetRootElement(), Caption, false,
                        nouveau ? typeMenu.menuTravail : typeMenu.menuOperationEdition,
                        null,
                        () =>
                        {
                            BuildTable();
                            return GetRootElement();
                        }
                        , ValiderEtSauvegarder(),
                            () =>
                            {
                                Cancel();
                            }, null, () =>
                            {
                                GetPhoto();
                            }
                        , op
                        , null, null, null);



                   return null;
                   };
		}
    }
}
