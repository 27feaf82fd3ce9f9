/*
 * Builds and edits the screen for one other-operation record: its other inputs, description and
 * notes, all read from and written back to an OtherOperation and its parent Operation. The
 * constructor or Init sets the record and parent, and BuildTable then fills the root element `r`
 * from the record. BuildTable gives each input a row, sorted by name, and hooks end-of-entry
 * handlers that copy description and notes edits back into the record. Removing or renaming an
 * input updates the screen and sets the parent's update flag. BuildTableDelete returns a delegate
 * that lays out a checkbox per input and a Delete action that removes every checked one.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public class
	PortableOtherOperationElement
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
			otherinputelement,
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
			where otherinputelement : IOtherInputElement<rootelement, POtherInputE<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, stringelementglassbutton, messagebox>.UpdateAOtherInput, POtherInputE<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, stringelementglassbutton, messagebox>.RemoveAOtherInput, portableviewcontroller>, new()
			where checkboxelement : element, ICheckboxElement<section>, new()
			where multilinesection : section, IMultilineSection<element>, new()
	{
		OtherOperation oth;
		Operation o;
		validatedentryelement description;
		multilinesection notes;

		rootelement r;

		public void Cancel()
		{
			// Only the displayed rows are dropped; nothing is written to `oth`, so edits already
			// copied by the EntryEnded handlers stay in the record.
			r.Clear ();
			r.myViewController.DeactivateController (true);
		}

		public SaveDelegate Validate()
		{
			// The close flag is ignored and success is always reported, because field edits are
			// already pushed into `oth` as each entry ends.
			return (bool close) => {
				return true;
			};
		}

		public AddOperationInput Nouveau()
		{
			// The new input is appended and the table rebuilt so its row appears; unlike
			// AddOtherInput, this path does not set the parent's update flag.
			return (inputName) => {
				var fe = InputUtility.NewOtherInput (inputName);
				oth.AddOtherOperationOtherInput (fe);

				BuildTable ();
			};
		}

		void AddOtherInput()
		{
			var fe = InputUtility.DefaultOtherInput ();
			oth.AddOtherOperationOtherInput (fe);

			BuildTable ();

			// Selection comes after BuildTable so the row for the new input is already in the
			// rebuilt table when it is looked up by its name ref.
			r.SelectedActivated(fe.OtherInputAndCropYearNameRef);

			OperationUpdated ();
		}

		void 
		RemoveOtherInput(OtherOperationInput fe)
		{
			oth.RemoveOtherOperationOtherInput (fe);

			// Rebuilding also replaces the GetDeleteCount closure, so the count reflects the
			// shorter list.
			BuildTable ();

			OperationUpdated ();
		}

		void UpdateOtherInput(POtherInputE<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, stringelementglassbutton, messagebox> fe)
		{
			// The row caption follows the input's name ref, so a renamed input shows its new name
			// without a full rebuild.
			fe.Caption = fe.OtherOperationOtherInput.OtherInputAndCropYearNameRef;

			OperationUpdated ();
		}

		void OperationUpdated()
		{
			o.update = true;
			// In the XmlSerializer pattern a ...Specified flag decides whether an optional value
			// is written, so `update` alone would not be serialized.
			o.updateSpecified = true;
		}

		public void BuildValidateAndSaveDelegate()
		{
			// Handlers attach to the current `description` and `notes` instances; BuildTable
			// creates fresh ones before each call, so calling this twice on the same instances
			// would fire each handler twice.
			description.EntryEnded += (sender, e) => {
				oth.Description = this.description.Value;

				OperationUpdated();
			};

			notes.EntryEnded += (sender, e) => {
				oth.Notes = this.notes.Value;

				OperationUpdated();
			};
		}

		public void BuildTable()
		{
			// Every call rebuilds all sections from `oth`, so the old rows are cleared first.
			r.Clear();

			var allfe = new List<otherinputelement>();

			if (oth.OtherInputs != null) {
					
				// Sorting by name ref keeps the row order stable across rebuilds, e.g. inputs "B"
				// then "A" are shown as A, B.
				foreach (var v in oth.OtherInputs.OrderBy(oo => oo.OtherInputAndCropYearNameRef))
				{
					otherinputelement fe;

					fe = new otherinputelement{ };
					// The update callback wraps UpdateOtherInput, RemoveOtherInput is passed
					// directly, and the parent's total area unit value goes along with them.
					fe.Init(v, oth, true, (POtherInputE<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, stringelementglassbutton, messagebox> f) => {
						UpdateOtherInput(f);
					}, RemoveOtherInput, o.TotalAreaUnit.Item.Value);
					fe.myViewController = r.myViewController;

					allfe.Add(fe);
				}
			}

			var allferts = allfe.ToArray();

			section allf = new section{ };

			// The heading is set only when there is at least one input, so an empty list shows a
			// section without a caption.
			if (allferts.Length > 0)
			{
				allf.Caption = strings.Get ("ExistingInputs");
			}

			foreach (var fe in allferts)
			{
				allf.Add(fe.GetRootElement());
			}

			r.Add (allf);

			// New elements on every build; the previous ones left `r` with Clear and keep no
			// handlers in the new layout.
			description = new validatedentryelement { };
			notes = new multilinesection{ };

			// A null description is shown as an empty string, while null notes are passed through
			// unchanged.
			description.Init(strings.Get("Description"), oth.Description != null? oth.Description : "", 1, 50, true, false);
			notes.Init(strings.Get("Notes"), oth.Notes, 1, 32767, Settings.multilineMaxLine, false, true);

			section f;
			f = new section { };
			// This section gets no rows; it only acts as a heading before the description and
			// notes sections.
			f.Caption = strings.Get ("OtherOperation");
			r.Add(f);

			r.Add(description.GetSection ());
			r.Add(notes);

			BuildValidateAndSaveDelegate ();

			// In the edit layout the delete count is the number of input rows in the captured
			// section.
			r.GetDeleteCount = () => { return allf.Count;};
		}

		public RootElementDelegate<rootelement> BuildTableDelete()
		{
			return () =>  {

				r.Clear();

				var allfe = new List<checkboxelement>();

				if (oth.OtherInputs != null) {

					foreach (var v in oth.OtherInputs.OrderBy(oo => oo.OtherInputAndCropYearNameRef))
					{
						checkboxelement fe;

						fe = new checkboxelement{ };

						// The label shows the amount per area rounded to two places, e.g. Amount
						// 10 and Area 3 give 3.33; an Area of 0 shows 0 instead of dividing.
						fe.Init(v.OtherInputAndCropYearNameRef + " (" + Math.Round(v.Area > 0? v.Amount / v.Area : 0, 2) + " " + v.AmountUnit + "/" + o.TotalAreaUnit + ")", false, v);
						allfe.Add(fe);
					}
				}

				var allferts = allfe.ToArray();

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

                // These locals shadow the fields, so the delete layout leaves the edit-view
                // elements and their handlers untouched.
                stringelement description;
                multilinesection notes;

                description = new stringelement { };
                notes = new multilinesection { };

                description.Init(strings.Get("Description").ToUpper(), oth.Description != null ? oth.Description : "");
                notes.Init(strings.Get("Notes"), oth.Notes, 1, 32767, Settings.multilineMaxLine, false, false);

                section f;
                f = new section { };
                f.Caption = strings.Get("OtherOperation");
                r.Add(f);

                r.Add(description.GetSection());
                r.Add(notes);

				r.Delete = () =>
				{
					// The loop walks the captured array, so the BuildTable that each
					// RemoveOtherInput triggers does not disturb it, though it switches `r` back
					// to the edit layout.
					foreach (var checkboxelement in allferts)
					{
						if (checkboxelement.Value)
						{
							RemoveOtherInput(checkboxelement.GetOtherOperationInput());
						}
					}
				};

				// Counts only checked boxes, e.g. 2 checked out of 5 rows gives 2.
				r.GetDeleteCount = () => { return allferts.Where(x => x.Value).Count();};

				return r;
			};
		}

		#region constructor

		public
		PortableOtherOperationElement
			(
				OtherOperation fe,
				Operation parent
			)
		{
			r = new rootelement { };

			oth = fe;
			o = parent;

			// Caption writes through to `r`, so `r` must be created before this line.
			this.Caption = strings.Get ("OtherOperation");
			r.CanEdit = true;
		}

		public
		PortableOtherOperationElement()
		{
			// Only `r` is created here; `oth` and `o` stay null until Init is called, and
			// BuildTable or the delegates would fail before that.
			r = new rootelement { };
		}

		public void Init(OtherOperation fe, Operation parent)
		{

			oth = fe;
			o = parent;

			this.Caption = strings.Get ("OtherOperation");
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
			// Both properties pass straight through to the root element, which owns the controller
			// and caption.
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
