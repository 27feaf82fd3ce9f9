/*
 * Binds the portable other-operation element to Android through its generic arguments and exposes
 * the root element and view controller through IOtherOperationElement. Like OtherInputElement, it
 * is built either by the full constructor or by the empty constructor followed by Init. Each path
 * attaches a selection handler that rebuilds the table, clears the caption and collects the
 * OtherInputNameKey of each other input the farm has for the latest crop year. The handler then
 * launches the operation screen with two delegates. The first opens a second activity showing an
 * OperationInputDialog table with od.Create. The second rebuilds the table and returns the root
 * element.
 */
using System.Collections.Generic;
using FMProXml.fmx201701;
using FMProMobileLibrairie;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MonoDroid.Dialog;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// Autres produits
	/// </summary>
	public class OtherOperationElement : PortableOtherOperationElement<RootElementAndroid, Element, Android.Views.View, Section, PortableViewController, StringElementAndroid, 
		InputNameRefElement, Android.Views.View, RadioElement, NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup,
		ValidatedEntryElement, ButtonElement, MessageBox, OtherInputElement, CheckboxElement, MultilineSectionAndroid>, IOtherOperationElement<RootElementAndroid, PortableViewController>
	{

		/// <summary>
		/// The selection handler set here duplicates the one in Init, apart from the title of the
		/// dialog activity.
		/// </summary>
		public OtherOperationElement (OtherOperation fe, Operation parent) : base (fe, parent)
		{
			GetRootElement ().createOnSelected = delegate (RootElement r) {
				BuildTable ();
				Caption = "";
				// The list is fetched again on every selection, so inputs added since the last
				// opening appear.
				List<OtherInput> noms = Settings.currentFarm.GetOtherInputList (false, Settings.latestCropYear);
				List<string> ilist = new List<string>();
				foreach (OtherInput f in noms) {
					ilist.Add(f.OtherInputNameKey);
				}
				// Nouveau is called once for each selection, when the dialog is built, not when an
				// input is picked.
				OperationInputDialog od = new OperationInputDialog (Nouveau (), strings.Get ("OtherInput"), ilist);
				// BuildTableDelete is also evaluated at selection time, like Nouveau above.
				myViewController.LaunchActivity (GetRootElement (), Caption, false, typeMenu.menuChampsSuppOp, delegate() {
					// This path passes an empty title, while Init passes the localized
					// "OtherInput" text.
					myViewController.LaunchActivity (od.BuildTable (strings.Get ("OtherInput"), ilist), "", false, typeMenu.menuArborescence, null, null, null, null, null, null, null, null,
					od.Create, null);
				}, delegate (){
					BuildTable ();
					GetRootElement().Caption = "";
					return GetRootElement();
				}, null, Cancel, BuildTableDelete(), null, null, null, null, null);
				return null;
			};
		}

		/// <summary>
		/// Leaves the selection handler unset until Init is called.
		/// </summary>
		public OtherOperationElement ()
		{}
		
		public void Init (OtherOperation fe, Operation parent)
		{
			base.Init (fe, parent);
			GetRootElement ().createOnSelected = delegate(RootElement r) {
				BuildTable ();
				Caption = "";
				List<OtherInput> noms = Settings.currentFarm.GetOtherInputList (false, Settings.latestCropYear);
				List<string> ilist = new List<string>();
				foreach (OtherInput f in noms) {
					ilist.Add(f.OtherInputNameKey);
				}
				OperationInputDialog od = new OperationInputDialog (Nouveau (), strings.Get ("OtherInput"), ilist);
				myViewController.LaunchActivity (GetRootElement (), Caption, false, typeMenu.menuChampsSuppOp, delegate() {
					myViewController.LaunchActivity (od.BuildTable (strings.Get ("OtherInput"), ilist), strings.Get ("OtherInput"), false, typeMenu.menuArborescence, null, null, null, null, null, null, null, null,
					od.Create, null);
				}, delegate (){
					BuildTable ();
					GetRootElement().Caption = "";
					return GetRootElement();
				}, null, Cancel, BuildTableDelete(), null, null, null, null, null);
				return null;
			};
		}
		
		/// <summary>
		/// Explicit interface member that forwards to the class's own GetRootElement.
		/// </summary>
		RootElementAndroid IOtherOperationElement<RootElementAndroid, PortableViewController>.GetRootElement ()
		{
			return GetRootElement();
		}
		
		/// <summary>
		/// Reads and writes the inherited myViewController field, so code holding only the
		/// interface can set the controller before selection.
		/// </summary>
		PortableViewController IOtherOperationElement<RootElementAndroid, PortableViewController>.myViewController {
			get {
				return myViewController;
			}
			set {
				myViewController = value;
			}
		}
	}
}
