/*
 * Shows one other-input record either as an editor or as read-only text, and validates and saves
 * edits back to the current farm. Init sets up the root element, message box, delete rule and menu
 * type from the record's insert flag, and BuildTable then fills the root with sections. The name
 * and notes fields are created only in the insert branch of BuildTable, so Validate and Save need
 * that branch to have run first. The delegate from ValiderEtSauvegarder chains Validate and Save,
 * registers the record in the farm setup and can close the view.
 */
using System;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public class PortableOtherInputInputElement<rootelement,validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, multilinesection, dismissablerootelement> where 
		rootelement : IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
		where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
		where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
		where portableviewcontroller : IPortableViewController<rootelement>, new()
		where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new() 
		where messagebox : IMessageBox, new()
		where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new() 
		where multilinesection : section, IMultilineSection<element>, new()
	{
		private rootelement r;

		/// <summary>
		/// Raised from the root's delete action with the record to remove; this class does not
		/// remove the record itself.
		/// </summary>
		public delegate void Delete(OtherInput s);
		public Delete Deleted;

		/// <summary>
		/// Raised by Save after the rename, passing this element and the record.
		/// </summary>
		public delegate void Modify(PortableOtherInputInputElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, multilinesection, dismissablerootelement> si, OtherInput oi);
		public Modify Modified;

		// Elements
		private OtherInput otherinput;
		private multilinesection notes;
		private validatedentryelement name;
		private messagebox mb;
		protected typeMenu menu;

		public bool Validate()
		{
			// Trimming first means a name typed with surrounding spaces is checked, compared and
			// stored without them.
			if (name.Value!=null)
				name.Value = name.Value.Trim();
			if (!name.Validate()) return false;
			if (!notes.Validate()) return false;

			// check if it exists
			if (name.Value != otherinput.OtherInputNameKey && Settings.currentFarm.Setup.OtherInputNameExists(name.Value))
			{
				// The duplicate check skips the record's own key, so an unchanged name passes; on
				// a clash the warning's callback does nothing and the field is reset to the
				// original key.
				mb.IShow(strings.Get("InputNameExists"),strings.Get("Warning"),MessageBoxButton.OK,() => {});
				name.Value = otherinput.OtherInputNameKey;
				return false;
			}
			// all ok
			return true;
		}

		// sauvegarde les données
		public void Save()
		{
			// The rename happens first and handlers run before Notes is assigned, so a Modified
			// handler still sees the previous notes.
			otherinput.ChangeName(Settings.currentFarm, name.Value);

			// notify someone this one has been modified
			if (Modified!=null)
				Modified(this,otherinput);

			otherinput.Notes = notes.Value;
		}

		// if it is insert and validation is ok, add to list
		// if validation is ok, save
		// close if required
		public SaveDelegate ValiderEtSauvegarder()
		{
			// The returned delegate returns false and leaves the view open whenever validation
			// fails; the close flag only matters after a successful save.
			return (bool close) =>
			{
				if (Validate())
				{
					Save();

					// After Save the key is the new name; when the setup has no entry under it the
					// record is added, which is how a new record joins the setup.
					if (!Settings.currentFarm.Setup.OtherInputNameExists(otherinput.OtherInputNameKey))
						Settings.currentFarm.Setup.AddOtherInput(otherinput);
					if (close)
					{
						// Same teardown as Cancel: clear the root, then deactivate its controller.
						r.Clear();
						r.myViewController.DeactivateController(true);
					}
					return true;
				}

				return false;
			};
		}

		public void Cancel()
		{
			r.Clear();
			r.myViewController.DeactivateController(true);
		}

		public void BuildTable()
		{
			// A blank or whitespace-only key falls back to the generic localized caption.
			r.Caption = (otherinput.OtherInputNameKey.Trim()=="")?strings.Get("OtherInput"):otherinput.OtherInputNameKey;
			r.Clear();

			// if it is insert reate an editor
			if (otherinput.insert)
			{
				name = new validatedentryelement();
				name.Init(strings.Get("OtherInputName"), otherinput.OtherInputNameKey, 1, 30, true, false);
				notes = new multilinesection();
				notes.Init(strings.Get("Notes"), otherinput.Notes, 1, 32767, Settings.multilineMaxLine, false, true);

				r.Add(name.GetSection());
				r.Add(notes);
			}
			else
			{
				// if it is readonly create simple text, no editor
				stringelement se = new stringelement();
				// The read-only branch keeps no field references, so name and notes stay unset for
				// records that are not inserts.
				se.Init(strings.Get("OtherInputName").ToUpper(), otherinput.OtherInputNameKey);
				r.Add(se.GetSection());

				// multiple notes
				multilinesection me = new multilinesection();

				me.Init(strings.Get("Notes"), otherinput.Notes, 1, 32767, Settings.multilineMaxLine, false, false);
				r.Add(me);
			}
		}

		/// <summary>
		/// Sets only the root, message box and caption; unlike Init it leaves CanEdit, Delete and
		/// menu untouched.
		/// </summary>
		protected PortableOtherInputInputElement(OtherInput o)
		{
			r = new rootelement();
			mb = new messagebox();

			otherinput = o;
			r.Caption = o.OtherInputNameKey;
		}

		/// <summary>
		/// Satisfies the new() constraint the list element places on this type; Init must then be
		/// called to supply the record.
		/// </summary>
		protected PortableOtherInputInputElement()
		{

		}
		protected void Init(OtherInput o)
		{
			r = new rootelement();
			mb = new messagebox();

			otherinput = o;
			r.Caption = o.OtherInputNameKey;

			if (otherinput.insert)
			{
				// delete if dissociated from farm
				if (!Settings.currentFarm.Uses(otherinput))
				{
					// Only an inserted record the farm does not use can be deleted, and its delete
					// action forwards to Deleted.
					r.CanEdit = true;
					r.Delete =
						() =>
						{
							if (Deleted != null) Deleted(otherinput);
						};
				}
				else
					r.CanEdit = false;
				menu = typeMenu.saveCancel;
			}
			else
			{
				r.CanEdit = false;
				// Existing records are read-only and get the OK menu instead of save/cancel.
				menu = typeMenu.okSansTabBar;
			}
		}

		/// <summary>
		/// Reads and writes pass straight through to the root element.
		/// </summary>
		public string Caption { get {return r.Caption;} set {r.Caption = value;} }

		public rootelement GetRootElement() { return r; }

		public portableviewcontroller myViewController
		{
			get { return r.myViewController; }
			set { r.myViewController = value; }
		}
	}
}
