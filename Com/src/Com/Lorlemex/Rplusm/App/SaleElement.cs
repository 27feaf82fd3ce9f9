/*
 * Binds the portable sale element to the Android widget types. It sets the root element's sync
 * state from the sale's insert and update flags and wires selection to build the table and launch
 * the activity.
 */
using System;

using Android.Views;

using MonoDroid.Dialog;
using FMProXml.fmx201701;
using FMProMobileLibrairie;


namespace Com.Lorlemex.Rplusm.App
{
	public class SaleElement : PortableSaleElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, InputNameRefElement, RadioElement, NumericElement, ValidatedEntryElement, CalculatedStringElement, MessageBox, RootElementAndroid, RadioGroup, SaleStorageElement, MultilineSectionAndroid, ButtonElement>
    {
		public SaleElement(Sale sa, Action DeleteParent, bool nouveau = false) : base(sa, DeleteParent)
        {
            // If both insert and update are true, Insert wins, because it is tested first.
            if (sa.insert==false && sa.update==false) GetRootElement().InputOperationState = FMProMobileLibrairie.SyncState.None;
            else if (sa.insert) GetRootElement().InputOperationState = FMProMobileLibrairie.SyncState.Insert;
            else if (sa.update) GetRootElement().InputOperationState = FMProMobileLibrairie.SyncState.Update;
            GetRootElement().createOnSelected = delegate(RootElement r)
			{
                BuildTable();
                // ValiderEtSauvegarder() is evaluated on each selection, before the launch, and
                // its result is passed. The refresh delegate rebuilds the table and returns the
                // same root, and the last delegate routes cancellation to Cancel.
                myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuMeteo, null, delegate()
                    { BuildTable(); return GetRootElement(); }, ValiderEtSauvegarder(), delegate()
                    { Cancel(); } );
                return null;
			};
        }
    }

}
