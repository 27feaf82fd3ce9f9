/*
 * Fills the pest control screen r with one sub-screen per pesticide of the record f, under an
 * existing-inputs caption, then with the record's application fields, each seeded from f. Every
 * call clears r and creates new field elements, so the screen can be rebuilt at any time. The save
 * delegate and the delete count are set last, from the elements of this build.
 */
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public partial class PortablePestControlElement<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, validatedentryelement, stringelementglassbutton, messagebox, pesticideelement, checkboxelement, multilinesection>
	{
		/// <summary>
		/// One row per pesticide of the pest control, then its own fields, each written back to
		/// the record when its entry ends.
		/// </summary>
		public void BuildTable()
		{
			r.Clear();
			section allp = new section();
			// A record without pesticides leaves the section empty; it is still added below, with
			// no caption.
			if (f.Pesticides != null)
			{
				foreach (PestControlPesticide p in f.Pesticides.OrderBy(p => p.PesticideAndCropYearNameRef))
				{
					pesticideelement pe = new pesticideelement();
					// Each row gets this class's update and remove callbacks and the total area
					// unit of o.
					pe.Init(p, f, true, UpdatePesticide, RemovePesticide, o.TotalAreaUnit.Item.Value);
					pe.myViewController = myViewController;
					allp.Add(pe.GetRootElement());
				}
			}
			if (allp.Count > 0)
				allp.Caption = strings.Get("ExistingInputs");
			r.Add(allp);

			applicationMethod = new validatedentryelement();
			applicationMethod.Init(strings.Get("ApplicationMethod"), f.ApplicationMethod, 1, 30, false, true);
			carrier = new validatedentryelement();
			carrier.Init(strings.Get("Carrier"), f.Carrier, 1, 30, false, true);
			labelInstructionFollowed = new checkboxelement();
			// A null flag shows unchecked, since only true compares equal.
			labelInstructionFollowed.Init(strings.Get("LabelInstructionsFollowed"), f.LabelInstructionsFollowed == true);
			nozzlePressureUnit = new PressureUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("NozzlePressure"), f.NozzlePressureUnit);
			nozzlePressure = new numericelement();
			// An unset pressure shows as 0, the entry is given 0 and 9999 as bounds, and its unit
			// picker opens from the entry.
			nozzlePressure.Init(strings.Get("NozzlePressure"), f.NozzlePressure ?? 0, 0, 9999, r.myViewController, nozzlePressureUnit.GetRootElement());
			nozzleType = new validatedentryelement();
			nozzleType.Init(strings.Get("NozzleType"), f.NozzleType, 1, 30, false, true);
			waterVolumeUnit = new VolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("WaterVolume"), f.WaterVolumeUnit);
			waterVolume = new numericelement();
			waterVolume.Init(strings.Get("WaterVolume"), f.WaterVolume ?? 0, 0, 999999999, r.myViewController, waterVolumeUnit.GetRootElement());
			notes = new multilinesection();
			notes.Init(strings.Get("Notes"), f.Notes, 1, 32767, Settings.multilineMaxLine, false, true);

			section head = new section();
			head.Caption = strings.Get("PestControl");
			r.Add(head);
			r.Add(applicationMethod.GetSection());
			r.Add(carrier.GetSection());
			r.Add(labelInstructionFollowed.GetSection());
			r.Add(nozzlePressure.GetSection());
			r.Add(nozzleType.GetSection());
			r.Add(waterVolume.GetSection());
			r.Add(notes);
			BuildValidateAndSaveDelegate();
			// The lambda captures this build's section, so it counts the pesticide rows shown, 0
			// when there are none.
			r.GetDeleteCount = () => allp.Count;
		}
	}
}
