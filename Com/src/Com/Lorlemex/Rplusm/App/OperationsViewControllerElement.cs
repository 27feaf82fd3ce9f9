/*
 * Builds the list of operations recorded on the current field for the latest crop year, as a
 * dialog tree of sections. Each call to GetRootElement rebuilds the tree from Settings and returns
 * this element. Operations whose insert flag is set go under a "new entries" section that ends
 * with an "add new" item; all other operations go into a second section. Every child
 * OperationElement gets a callback that calls BuildTable again, so a change made in a child
 * refreshes the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
	/// Liste des opérations de l'exploitation de l'année courande.
	/// </summary>
	public partial class OperationsViewControllerElement : RootElement
	{
		/// <summary>
		/// Copied onto each child OperationElement during BuildTable, so it should be assigned
		/// before GetRootElement is called.
		/// </summary>
		public PortableViewController myViewController;
		private StringElement addnew;
		
		public OperationsViewControllerElement () : base ("") 
		{
			
		}
		
		/// <summary>
		/// Retourne le root element
		/// </summary>
		/// <returns>The root element.</returns>
		public RootElement GetRootElement ()
		{
			BuildTable ();
			return this;
		}
		
		/// <summary>
		/// Fabrique la table.
		/// </summary>
		private void BuildTable ()
		{
			// Removes the sections from the previous build so repeated rebuilds do not stack
			// duplicates.
			Clear ();

			Operation[] ops = new Operation[0];

			// First throws if no crop year matches Settings.latestCropYear, whereas a missing
			// field only leaves ops empty.
			CropYear cy = Settings.currentFarm.CropYears.Where (y => y.Year == Settings.latestCropYear).First ();
			Field field = cy.Fields.Where (l => l.Level2LandAndCropYearNameRef == Settings.currentField.Level2LandNameKey).FirstOrDefault ();
			if (field != null) {
				if (field.Operations != null) {
					// Newest start date comes first in both sections.
					ops = field.Operations.OrderByDescending (o => o.StartDate).ToArray ();
				}
			}

			addnew = new StringElement (strings.Get ("AddNewOperation"));
			addnew.Tapped += delegate() {
				CreateNewOperation ();
			};
						
			Caption = string.Format (strings.Get ("Operations") + " [{0}]", Settings.currentField.Level2LandNameKey);
			
			// This query is lazy: the OperationElement objects are created only when the foreach
			// below enumerates it.
			IEnumerable<OperationElement> oel = ops.Where (op => op.insert).Select (
				o => new OperationElement (o, delegate() {
					BuildTable ();
				}, false)
				);
			Section newentries = new Section (strings.Get ("NewEntries"));
			foreach (OperationElement oe in oel) {
				oe.myViewController = myViewController;
				newentries.Add (oe.GetRootElement ());
			}
			newentries.Add (addnew);
			
			oel = ops.Where (op => !op.insert).Select (
				o => new OperationElement (o, delegate() {
					BuildTable ();
				}, false)
				);
			// The header is an empty string when there are no old entries, although the section is
			// still added.
			Section oldentries = new Section (ops.Where (ob => !ob.insert).Count () > 0 ? strings.Get ("OldEntries") : "");
			foreach (OperationElement oe in oel) {
				oe.myViewController = myViewController;
				oldentries.Add (oe.GetRootElement ());
			}
			
			Add (newentries);
			Add (oldentries);
			
		}
		
	}
}
