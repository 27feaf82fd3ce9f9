/*
 * Keeps a list of selected equipment names in step with a set of checkboxes. BuildEquipments makes
 * one checkbox for each equipment reference in the latest crop year, checks it when its name is
 * already selected, and returns the boxes in a new section. Each tap rebuilds the list from the
 * checked captions and then calls Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProMobileLibrairie
{
	//UI
	public class PortableEquipment<checkboxelement, element, section, uiview>
		where checkboxelement : ICheckboxElement<section>, element, new()
		where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
	{
		string[] _equipment;
		public Action Update;
		List<checkboxelement> eq = new List<checkboxelement>();

		public PortableEquipment(string[] equipment)
		{
			this._equipment = equipment;
		}
		void AddOrRemoveEquipments()
		{
			_equipment = null;
			List<string> l = new List<string>();

			// The rebuilt list follows checkbox order, which is by EquipmentNameRef; if nothing is
			// checked, the result is an empty array, not null.
			foreach(var e in eq.Where(e => e.Value == true))
			{
				l.Add(e.Caption);
			}
			_equipment = l.ToArray();
		}
		public section BuildEquipments()
		{
			// Clearing means each later tap reads only the boxes from the latest build.
			eq.Clear();
			// First throws if no crop year equals Settings.latestCropYear.
			foreach (var ee in Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.EquipmentAndCropYear.OrderBy(ee => ee.EquipmentNameRef))
			{
				var e = new checkboxelement();
				// A box is checked when the current list already holds this name; a null list
				// leaves every box unchecked.
				e.Init(ee.EquipmentNameRef, _equipment != null && _equipment.Where(equip => equip == ee.EquipmentNameRef).Count() > 0, true);
				eq.Add(e);
			}
			foreach (var e in eq)
			{
				// Update must be assigned before the first tap, because the handler calls it
				// directly.
				e.Tapped += () => {AddOrRemoveEquipments(); Update();};
			}
			var prepareEquipment = new section();
			foreach (var e in eq)
			{
				prepareEquipment.Add(e);
			}
			return prepareEquipment;
		}

		public string[] Equipment { get { return _equipment; } }
	}
}
