/*
 * Builds an edit or read-only screen for a seed that has a name and an optional variety, on UI
 * element types supplied as type parameters. The Seed constructor, or Init from a subclass, must
 * run first so that the root, message box and seed exist; BuildTable then fills the root. In
 * insert mode, the delegate returned by ValiderEtSauvegarder runs Validate and then Save against
 * the fields BuildTable created, registers the seed in the current farm's setup and can close the
 * screen. Outside code hears about edits and deletions through the Modified and Deleted handlers.
 */
using System;
using FMProXml.fmx201701;
using System.Collections.Generic;

namespace FMProMobileLibrairie
{
	public class PortableSeedInputWithVarietyElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, multilinesection, dismissablerootelement>
		where rootelement : IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
		where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
		where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
		where portableviewcontroller : IPortableViewController<rootelement>, new()
		where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
		where messagebox : IMessageBox, new()
		where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
		where multilinesection : section, IMultilineSection<element>, new()

	{
		public delegate void Delete (FMProXml.fmx201701.Seed s);
		public delegate void Modify (PortableSeedInputWithVarietyElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, multilinesection, dismissablerootelement> si, FMProXml.fmx201701.Seed s);

		rootelement r;
		public Delete Deleted;
		public  Modify Modified;
		Seed seed;
		multilinesection notes;
		validatedentryelement seedname;
		validatedentryelement variety;
		messagebox mb;
		protected typeMenu menu;

		bool Validate ()
		{
			// Both entries are trimmed before validation, so leading or trailing spaces count
			// neither toward the field checks nor in the name comparisons below.
			if (seedname.Value != null) {
				seedname.Value = seedname.Value.Trim ();
			}
			if (variety.Value != null) {
				variety.Value = variety.Value.Trim ();
			}
			if (seedname.Validate () != true) {
				return false;
			}
			if (notes.Validate () != true) {
				return false;
			}
			// An empty and a null variety are treated the same: the seed then has no variety.
			bool isVariety = (variety.Value != "" && variety.Value != null);
			// For a seed without a variety, the duplicate lookup runs when the name changed or a
			// variety was typed; e.g. keeping the name and adding a variety still checks the new
			// name/variety pair.
			if (seed.Item is SeedName) {
				if ((seedname.Value != seed.Item.name || isVariety) && Settings.currentFarm.Setup.SeedNameExists (isVariety, seedname.Value, variety.Value)) {
					mb.IShow (strings.Get ("InputNameExists"), strings.Get ("Warning"), MessageBoxButton.OK, () => {
					});
					// On a clash, the warning is shown, the field goes back to the stored name and
					// validation fails, so nothing is saved.
					seedname.Value = seed.Item.name;
					return false;
				}
			} else {
				// For a seed with a variety, name and variety are checked one at a time, and only
				// the field that changed and clashed is restored.
				if (seedname.Value != ((SeedNameAndVariety)seed.Item).name && Settings.currentFarm.Setup.SeedNameExists (isVariety, seedname.Value, variety.Value)) {
					mb.IShow (strings.Get ("InputNameExists"), strings.Get ("Warning"), MessageBoxButton.OK, () => {
					});
					seedname.Value = ((SeedNameAndVariety)seed.Item).name;
					return false;
				}
				if (variety.Value != ((SeedNameAndVariety)seed.Item).variety && Settings.currentFarm.Setup.SeedNameExists (isVariety, seedname.Value, variety.Value)) {
					mb.IShow (strings.Get ("InputNameExists"), strings.Get ("Warning"), MessageBoxButton.OK, () => {
					});
					variety.Value = ((SeedNameAndVariety)seed.Item).variety;
					return false;
				}
			}
			return true;
		}

		void Save ()
		{
			// A missing variety is always passed on as an empty string.
			if (variety.Value == "" || variety.Value == null) {
				seed.ChangeNameAndVariety (Settings.currentFarm, seedname.Value, "");
			} else {
				seed.ChangeNameAndVariety (Settings.currentFarm, seedname.Value, variety.Value);
			}
			// The caption is read back from the seed, so it shows the name as the seed now formats
			// it.
			r.Caption = seed.GetName ();
			if (Modified != null) {
				Modified (this, seed);
			}
			seed.Notes = notes.Value;
		}

		public SaveDelegate ValiderEtSauvegarder ()
		{
			// The delegate returns false and leaves the screen open when validation fails; with
			// close true, a successful save also clears the root and deactivates its controller.
			return new SaveDelegate (delegate(bool close) {
				if (Validate () == true) {
					Save ();
					// After the rename, the seed is added to the setup only when the lookup does
					// not already find its name (and variety).
					if (seed.IsVariety ()) {
						if (!Settings.currentFarm.Setup.SeedNameExists (seed.IsVariety (), ((SeedNameAndVariety)seed.Item).name, ((SeedNameAndVariety)seed.Item).variety)) {
							Settings.currentFarm.Setup.AddSeed (seed);
						}
					} else if (!Settings.currentFarm.Setup.SeedNameExists (seed.IsVariety (), seed.Item.name, "")) {
						Settings.currentFarm.Setup.AddSeed (seed);
					}
					if (close) {
						r.Clear ();
						r.myViewController.DeactivateController (true);
					}
					return true;
				}

				return false;
			});
		}

		public void Cancel ()
		{
			r.Clear ();
			r.myViewController.DeactivateController (true);
		}

		public void BuildTable ()
		{
			// A blank seed name falls back to the generic "Seed" caption.
			r.Caption = seed.GetName ().Trim() == "" ? strings.Get ("Seed") : seed.GetName ();
			r.Clear ();
			// seed.insert chooses editable entry fields; otherwise the name, variety and notes are
			// shown read-only.
			if (seed.insert) {
				section sect = new section ();
				seedname = new validatedentryelement ();
				sect.Add (seedname);
				variety = new validatedentryelement ();
				sect.Add (variety);
				if (seed.IsVariety ()) {
					seedname.Init (strings.Get ("SeedName"), ((SeedNameAndVariety)seed.Item).name, 1, 50, true, false);
					variety.Init (strings.Get ("Variety"), ((SeedNameAndVariety)seed.Item).variety, 1, 30, false, false);
				} else {
					seedname.Init (strings.Get ("SeedName"), seed.Item.name, 1, 50, true, false);
					variety.Init (strings.Get ("Variety"), "", 1, 30, false, false);
				}
				notes = new multilinesection ();
				notes.Init (strings.Get ("Notes"), seed.Notes, 1, 32767, Settings.multilineMaxLine, false, true);
				r.Add (seedname.GetSection ());
				r.Add (variety.GetSection ());
				r.Add (notes);
			} else {
				stringelement name = new stringelement ();
				name.Init ((strings.Get ("SeedName")).ToUpper (), ((SeedNameAndVariety)seed.Item).name);
				r.Add (name.GetSection ());
				stringelement var = new stringelement ();
				var.Init ((strings.Get ("Variety")).ToUpper (), ((SeedNameAndVariety)seed.Item).variety);
				r.Add (var.GetSection ());
				multilinesection ml = new multilinesection ();
				ml.Init (strings.Get ("Notes"), seed.Notes, 1, 32767, Settings.multilineMaxLine, false, false);
				r.Add (ml);
			}
		}

		public PortableSeedInputWithVarietyElement (Seed s)
		{
			r = new rootelement ();
			mb = new messagebox ();
			seed = s;
			r.Caption = s.GetName ();
		}

		public PortableSeedInputWithVarietyElement ()
		{

		}

		protected void Init (Seed s)
		{
			r = new rootelement ();
			mb = new messagebox ();
			seed = s;
			r.Caption = s.GetName ();
			// Deletion through the root is offered only for an editable seed that the current farm
			// does not use; the root's Delete just forwards to Deleted.
			if (seed.insert) {
				if (!Settings.currentFarm.Uses (seed)) {
					r.CanEdit = true;
					r.Delete = delegate {
						if (Deleted != null) {
							Deleted (seed);
						}
					};
				} else
					r.CanEdit = false;

				menu = typeMenu.saveCancel;
			} else {
				r.CanEdit = false;
				menu = typeMenu.okSansTabBar;
			}
		}

		public string Caption{ 
			get{ return r.Caption;}
			set {r.Caption = value;}
		}
			
		public rootelement GetRootElement ()
		{
			return r;
		}

		public portableviewcontroller myViewController{ 
			// Must be set before Cancel or a closing save, since both deactivate this controller.
			get{ return r.myViewController;}
			set {r.myViewController = value;}
		}
	}
}
