/*
 * Android harvest editor. The constructor turns the harvest's insert/update flags into the root
 * element's sync state. It then sets up a selection handler that rebuilds the table and opens the
 * work-menu screen. That screen is wired to rebuild, validate-and-save, cancel and photo
 * callbacks.
 */
using System;

using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using MonoDroid.Dialog;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using Android.Provider;
using Android.Content;
using Android.OS;

namespace Com.Lorlemex.Rplusm.App
{
	public class HarvestElement: PortableHarvestElement<RootElementAndroid, Element, View, Section, PortableViewController, StringElementAndroid, View, UndefinedDateTimeElement, DateTimeElement, EnumElement, NumericElement, RootElementAndroid, RadioGroup, RadioElement, InputNameRefElement, ValidatedEntryElement, CalculatedStringElement, EnvironmentElement, HarvestStorageElement, MessageBox, StringElement, ButtonElement, ImageSection, StringElementImage, CheckboxElement, MultilineSectionAndroid, sectionChamp>
	{
		public HarvestElement(Harvest op, Action DeleteParent, bool nouveau = false)
			:base(op, DeleteParent)
		{
			// With neither flag set the state is 0; insert is checked before update, so a harvest
			// flagged both ways counts as Insert.
			if (!op.insert && !op.update)
				GetRootElement().InputOperationState = 0;
			else if (op.insert)
				GetRootElement().InputOperationState = SyncState.Insert;
			else if (op.update)
				GetRootElement().InputOperationState = SyncState.Update;
			
			GetRootElement().createOnSelected = r => {
				BuildTable();
				myViewController.LaunchActivity(GetRootElement(), Caption, false, typeMenu.menuTravail, null, () => {
					BuildTable();
					return GetRootElement();
				}, ValiderEtSauvegarder(), () => {
					Cancel();
				}, null, () => {
					GetPhoto();
				});
				return null;
			};

		}

	}
}
