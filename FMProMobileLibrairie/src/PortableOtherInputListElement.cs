/*
 * Builds the list of other inputs for the current farm and its latest crop year, plus a delete
 * screen where unused new entries can be checked for removal. Nouveau and BuildTableDelete each
 * return callbacks that work on the shared root element every time they run. The delete callback
 * stores on the root a delete action and a count function that both read the same checkbox list,
 * so each reflects the boxes' state at the moment it is called.
 */
using System;
using System.Collections.Generic;
using FMProXml.fmx201701;
using System.Linq;

namespace FMProMobileLibrairie
{
	public partial class PortableOtherInputListElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller,
		stringelement, messagebox, stringelementglassbutton, otherinputinputelement, checkboxelement, multilinesection, dismissablerootelement> where 
		rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
		where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
		where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
		where portableviewcontroller : IPortableViewController<rootelement>, new()
		where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new() 
		where messagebox : IMessageBox, new()
		where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
		where otherinputinputelement : PortableOtherInputInputElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, multilinesection, dismissablerootelement>, IOtherInputInputElement, new() 
		where checkboxelement : element, ICheckboxElement<section>, new()
		where multilinesection : section, IMultilineSection<element>, new()
	{
		private rootelement r;

		public Action Nouveau()
		{
			// Creates an empty record, builds its table and then selects it on the root by its
			// key.
			return () => { var oi = InputUtility.EmptyOtherInput(); BuildTable(oi); r.SelectedActivated(oi.OtherInputNameKey); };
		}

		public RootElementDelegate<rootelement> BuildTableDelete() {
			return delegate {
				// The root is cleared on each call so reopening the screen does not stack
				// sections.
				r.Clear();
				var ch = new List<checkboxelement>();
				var s = new section();
				// The "new entries" heading is set only when that list is non-empty; the same list
				// is queried again for the loop below.
				if (Settings.currentFarm.GetOtherInputList(true, Settings.latestCropYear).Count() > 0)
					s.Caption = strings.Get("NewEntries");
				foreach (var oi in Settings.currentFarm.GetOtherInputList(true, Settings.latestCropYear)) {
					// Only entries the farm does not use get a checkbox carrying the record; used
					// ones appear as plain text with a no-op action, so they cannot be picked for
					// deletion.
					if (!Settings.currentFarm.Uses(oi))
					{
						var c = new checkboxelement();
						c.Init(oi.OtherInputNameKey, false, oi);
						ch.Add(c);
						s.Add(c);
					} else {
						var se = new stringelement();
						string key = oi.OtherInputNameKey;
						se.Init(key, () => { });
						s.Add(se);
					}
				}

				r.Add(s);
				var s2 = new section();

				// The second section lists non-insert entries as read-only text with no-op
				// actions; its heading follows the same non-empty rule.
				foreach (var oi in Settings.currentFarm.GetOtherInputList(false, Settings.latestCropYear).Where(o => !o.insert)) {
					var se = new stringelement();
					string key = oi.OtherInputNameKey;
					se.Init(key, () => { });
					s2.Add(se);
				}
				if (Settings.currentFarm.GetOtherInputList(false, Settings.latestCropYear).Where(o => !o.insert).Count() > 0)
					s2.Caption = strings.Get("OldEntries");
				r.Add(s2);

				r.Delete = () =>
				{
					// Removes each checked entry's record for the latest crop year; unchecked
					// boxes and plain-text rows are left alone.
					foreach (var ch1 in ch.Where(x => x.Value))
					{
						Settings.currentFarm.RemoveOtherInput(ch1.GetOtherInput(), Settings.latestCropYear);
					}
				};

				// Counts checked boxes at call time, e.g. three boxes with two checked gives 2.
				r.GetDeleteCount = () => ch.Where(x => x.Value).Count();

				return r;
			};
		}

		protected PortableOtherInputListElement(string caption)
		{
			// The constructor only creates the root and sets its caption; sections are added later
			// by the callbacks.
			r = new rootelement(){};
			r.Caption = caption;
		}

		// ReSharper disable once ConvertToAutoPropertyWithPrivateSetter
		public rootelement GetRootElement() { return r; }

		public portableviewcontroller myViewController
		{
			get { return r.myViewController; }
			set { r.myViewController = value; }
		}
	}
}
