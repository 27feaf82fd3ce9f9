/*
 * Android list of seed entries, shown as a cross table under the localized, upper-cased "Seed"
 * caption. Selecting it rebuilds the table without a filter argument. It then opens an
 * operation-menu screen with the handlers for adding a new entry, rebuilding and deleting.
 */
using System;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Content;
using Android.Views.InputMethods;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

using MonoDroid.Dialog;
using FMProMobileLibrairie;
using FMProXml.fmx201701;

namespace Com.Lorlemex.Rplusm.App
{
	public class SeedListElement: PortableSeedListElement<RootElementAndroid, ValidatedEntryElement, View, Section, Element, View, PortableViewController, StringElementAndroid, MessageBox, SeedInputWithVarietyElement, SeedInputWoVarietyElement, ButtonElement, CheckboxElement, MultilineSectionAndroid, RootElementAndroid>
	{
		public SeedListElement()
			:base(strings.Get("Seed").ToUpper())
		{
			GetRootElement().type = RootElementType.CrossTable;

			GetRootElement().createOnSelected = r => {
				BuildTable(null);
				// An empty title is passed, and Nouveau() and BuildTableDelete() are called each
				// time the element is selected. The rebuild callback returns the same root so the
				// screen can refresh its content.
				myViewController.LaunchActivity(GetRootElement(), "", false, typeMenu.menuOperation, Nouveau(), () => {
					BuildTable(null);
					return GetRootElement();
				}, null, null, BuildTableDelete());
				return null;
			};
		}

	}
}
