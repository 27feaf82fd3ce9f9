/*
 * Keeps a list of selected labour names in step with a set of checkboxes. BuildLabours makes one
 * checkbox for each labour reference in the latest crop year, checks it when its name is already
 * selected, and returns the boxes in a new section. Each tap rebuilds the list from the checked
 * captions and then calls Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProMobileLibrairie
{
	//UI
	public class PortableLabour<checkboxelement, element, section, uiview>
		where checkboxelement : ICheckboxElement<section>, element, new()
		where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
	{
		string[] _labour;
		public Action Update;
		List<checkboxelement> la = new List<checkboxelement>();

		public PortableLabour(string[] labour)
		{
			this._labour = labour;
		}
		void AddOrRemoveLabours()
		{
			_labour = null;
			List<string> l = new List<string>();

			// The rebuilt list follows checkbox order, which is by LabourNameRef; if no box is
			// checked, the result is an empty array rather than null.
			foreach(var e in la.Where(e => e.Value == true))
			{
				l.Add(e.Caption);
			}
			_labour = l.ToArray();
		}
		public section BuildLabours()
		{
			// Clearing means later taps read only the boxes from this build.
			la.Clear();
			// First throws if no crop year equals Settings.latestCropYear.
			foreach (var ee in Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.LabourAndCropYear.OrderBy(ee => ee.LabourNameRef))
			{
				var e = new checkboxelement();
				// A box is checked when the current list holds this name; a null list leaves every
				// box unchecked.
				e.Init(ee.LabourNameRef, _labour != null && _labour.Where(equip => equip == ee.LabourNameRef).Count() > 0, true);
				la.Add(e);
			}
			foreach (var e in la)
			{
				// Update must be set before a box is tapped, because the handler calls it
				// directly.
				e.Tapped += () => {AddOrRemoveLabours(); Update();};
			}
			var prepareLabour = new section();
			foreach (var e in la)
			{
				prepareLabour.Add(e);
			}
			return prepareLabour;
		}

		public string[] Labour { get { return _labour; } }
	}
}
