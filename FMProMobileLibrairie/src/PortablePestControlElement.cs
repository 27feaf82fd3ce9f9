/*
 * Builds and edits the screen for one pest-control record: its pesticides, application method,
 * carrier, label-instructions flag, nozzle pressure and type, water volume and notes. The values
 * are read from and written back to a PestControl and its parent Operation. The constructor or
 * Init sets the record, the parent and the root caption. BuildValidateAndSaveDelegate hooks one
 * handler per field element that copies the edited value into the record and sets the parent's
 * update flag. Removing a pesticide rebuilds the table, and BuildTableDelete returns a delegate
 * that lays out a checkbox per pesticide plus a Delete action that removes every checked one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public partial class
	PortablePestControlElement
		<
			rootelement,
			element,
			view,
			section,
			portableviewcontroller,
			stringelement,
			inputnamerefelement,
			uiview,
			radioelement,
			numericelement,
			calculatedstringelement,
			dismissablerootelement,
			radiogroup,
			validatedentryelement,
			stringelementglassbutton,
			messagebox,
			pesticideelement,
			checkboxelement,
			multilinesection
		>
			where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
			where section : ISection<element, uiview>, IEnumerable, new()
			where portableviewcontroller : IPortableViewController<rootelement>, new()
			where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
			where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
			where radioelement : element, IRadioElement, new()
			where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new()
			where calculatedstringelement : element, ICalculatedStringElement<section, portableviewcontroller, dismissablerootelement>, new()
			where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
			where radiogroup : IRadioGroup, new()
			where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
			where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
			where messagebox : IMessageBox, new()
			where pesticideelement : IPesticideElement<rootelement, PortablePesticideElement<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, validatedentryelement, stringelementglassbutton, messagebox>.UpdateAPesticide, PortablePesticideElement<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, validatedentryelement, stringelementglassbutton, messagebox>.RemoveAPesticide, portableviewcontroller>, new()
			where checkboxelement : element, ICheckboxElement<section>, new()
			where multilinesection : section, IMultilineSection<element>, new()
	{
		PestControl f;
		Operation o;
		validatedentryelement applicationMethod;
		multilinesection notes;
		validatedentryelement carrier;
		checkboxelement labelInstructionFollowed;
		numericelement nozzlePressure;
        PressureUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> nozzlePressureUnit;
        validatedentryelement nozzleType;
		numericelement waterVolume;
        VolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> waterVolumeUnit;

		rootelement r;

		public void Cancel()
		{
			// Drops the displayed rows and closes the controller without touching `f`; edits
			// already copied by the handlers remain.
			r.Clear ();
			r.myViewController.DeactivateController (true);
		}

		public AddOperationInput Nouveau()
		{
			return (inputName) => {
				// A new pesticide takes the parent's total area and area unit value, then is
				// appended and the table rebuilt; the parent's update flag is not set on this
				// path.
				var p = InputUtility.NewPesticide(inputName, o.TotalArea, o.TotalAreaUnit.Item.Value);
				f.AddPestControlPesticide (p);

				BuildTable ();
			};
		}

		void AddPesticide()
		{
			var p = InputUtility.DefaultPesticide ();
			f.AddPestControlPesticide (p);

			BuildTable ();

			// Selection follows the rebuild so the new pesticide's row exists when it is looked up
			// by name ref.
			r.SelectedActivated(p.PesticideAndCropYearNameRef);

			OperationUpdated ();
		}

		void 
		RemovePesticide(PestControlPesticide fe)
		{
			// The pesticide is removed from the record first, so the rebuild no longer produces
			// its row.
			f.RemovePestControlPesticide (fe);

			BuildTable ();

			OperationUpdated ();
		}

		void UpdatePesticide(PortablePesticideElement<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, validatedentryelement, stringelementglassbutton, messagebox> fe)
		{
			// The caption follows the pesticide's name ref, so a rename shows without a full
			// rebuild.
			fe.Caption = fe.PestControlPesticide.PesticideAndCropYearNameRef;

			OperationUpdated ();
		}

		void OperationUpdated()
		{
			o.update = true;
			// The ...Specified flag is needed for XmlSerializer to write the optional `update`
			// value.
			o.updateSpecified = true;
		}

		public void BuildValidateAndSaveDelegate()
		{
			// Every field element must already be assigned before this runs; subscribing again on
			// the same instances would make each edit fire twice.
			applicationMethod.EntryEnded += (sender, e) => {
				f.ApplicationMethod = this.applicationMethod.Value;

				OperationUpdated();
			};

			carrier.EntryEnded += (sender, e) => {
				f.Carrier = this.carrier.Value;

				OperationUpdated();
			};

			// The checkbox reports through Tapped rather than EntryEnded, and its Value is read
			// after the tap.
			labelInstructionFollowed.Tapped += () => {
				f.LabelInstructionsFollowed = this.labelInstructionFollowed.Value;

				OperationUpdated();
			};

			notes.EntryEnded += (sender, e) => {
				f.Notes = this.notes.Value;

				OperationUpdated();
			};

			nozzlePressure.EntryEnded += (sender, e) => {
				// Numeric entries store their decimalValue, not the displayed text.
				f.NozzlePressure = this.nozzlePressure.decimalValue;

				OperationUpdated();
			};

			nozzlePressureUnit.UnitSelected += () => {
				// The unit object is created only the first time a unit is picked, because the
				// record may have none; later picks replace only its Item.
				if(f.NozzlePressureUnit == null){f.NozzlePressureUnit = new AnyPressure();}

				f.NozzlePressureUnit.Item = this.nozzlePressureUnit.UnitValue;

				OperationUpdated();
			};

			nozzleType.EntryEnded += (sender, e) => {
				f.NozzleType = this.nozzleType.Value;

				OperationUpdated();
			};

			waterVolume.EntryEnded += (sender, e) => {
				f.WaterVolume = this.waterVolume.decimalValue;

				OperationUpdated();
			};

			waterVolumeUnit.UnitSelected += () => {
				// Same lazy creation as the pressure unit, applied to the water volume unit.
				if(f.WaterVolumeUnit == null){f.WaterVolumeUnit = new AnyVolume();}

				f.WaterVolumeUnit.Item = this.waterVolumeUnit.UnitValue;

				OperationUpdated();
			};
		}

		public RootElementDelegate<rootelement> BuildTableDelete()
		{
			// Rebuilds `r` in the delete layout each time the delegate is invoked.
			return () => {
                r.Clear();

				var allfe = new List<checkboxelement> ();

				if (f.Pesticides != null) {

					foreach (var p in f.Pesticides.OrderBy(p => p.PesticideAndCropYearNameRef))
					{
						checkboxelement fe;

						fe = new checkboxelement{ };

						// Label rate example: Amount 12 on Area 5 gives 2.4; an Area of 0 shows 0
						// instead of dividing, and rounding is to two places.
						fe.Init(p.PesticideAndCropYearNameRef + " (" + Math.Round(((p.Area > 0) ? (p.Amount / p.Area) : 0), 2) + " " + p.AmountUnit + "/" + o.TotalAreaUnit + ")", false, p);

						allfe.Add(fe);
					}
				}

				var allferts = allfe.ToArray ();

				section allf = new section { };

				if (allferts.Length > 0)
				{
					allf.Caption = strings.Get ("ExistingInputs");
				}

				foreach (var fe in allferts)
				{
					allf.Add(fe);
				}

				r.Add(allf);

				// These locals shadow the `notes` field, so the edit-view notes element and its
				// handler stay as they were.
				stringelement description = new stringelement { };
				multilinesection notes = new multilinesection{ };

				description.Init(strings.Get("ApplicationMethod").ToUpper(), f.ApplicationMethod != null? f.ApplicationMethod : "");
				notes.Init(strings.Get("Notes"), f.Notes, 1, 32767, Settings.multilineMaxLine, false, false);

				section fs;
				fs = new section { };
				// An empty section used only as a heading before the application method and notes.
				fs.Caption = strings.Get ("PestControl");
				r.Add(fs);

				r.Add(description.GetSection ());
				r.Add(notes);

				r.Delete = () => {
					// Iterates the captured array, so each RemovePesticide rebuild of `r` does not
					// affect the loop.
					foreach (var checkboxelement in allferts)
					{
						if (checkboxelement.Value)
						{
							RemovePesticide(checkboxelement.GetPestControlPesticide());
						}
					}
				};

				// Counts only the checked pesticides, e.g. 3 ticked of 4 gives 3.
				r.GetDeleteCount = () => { return allferts.Where(x => x.Value).Count ();};

				return r;
			};
		}

		#region constructor

		public
		PortablePestControlElement
			(
				PestControl fe,
				Operation parent
			)
		{
			r = new rootelement { };

			f = fe;
			o = parent;

			// The caption is set on `r` directly, so `r` must exist before this line.
			r.Caption = strings.Get ("PestControl");
			r.CanEdit = true;
		}

		public
		PortablePestControlElement()
		{
			// Leaves `f` and `o` null; Init must be called before any table is built.
			r = new rootelement { };
		}

		public void Init(PestControl fe, Operation parent)
		{
			f = fe;
			o = parent;

			r.Caption = strings.Get ("PestControl");
			r.CanEdit = true;
		}

		#endregion

		#region element

		public rootelement GetRootElement()
		{
			return r;
		}

		public portableviewcontroller myViewController
		{
			// Both properties pass straight through to the root element.
			get{ return r.myViewController; }
			set{ r.myViewController = value; }
		}

		public string Caption
		{
			get{ return r.Caption; }
			set{ r.Caption = value; }
		}

		#endregion
	}
}
