/*
 * Builds an edit or read-only screen for a seed that has a name only, committing each change as
 * soon as an entry ends instead of on save. A constructor or Init must run first; BuildTable then
 * creates the name and notes fields and, in insert mode, attaches the commit handlers through
 * BuildValidateAndSaveDelegate. When the farm does not use the seed, a delete button raises
 * Deleted and closes the screen.
 */
using System;
using FMProXml.fmx201701;
using System.Collections.Generic;

namespace FMProMobileLibrairie
{
	public class PortableSeedInputWoVarietyElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, multilinesection, dismissablerootelement>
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

		public delegate void Modify (PortableSeedInputWoVarietyElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, multilinesection, dismissablerootelement> si, FMProXml.fmx201701.Seed s);

		public Delete Deleted;
		public  Modify Modified;
		Seed seed;
		multilinesection notes;
		validatedentryelement seedname;
		messagebox mb;
		rootelement r;
		protected typeMenu menu;

		public void BuildValidateAndSaveDelegate ()
		{
			// When the name entry ends, a changed name is looked up in the setup with no variety;
			// on a clash the warning is shown and the old name restored, otherwise the seed is
			// renamed and the caption refreshed.
			seedname.EntryEnded += delegate {
				if (seedname.Value != seed.Item.name) {
					if (Settings.currentFarm.Setup.SeedNameExists (false, seedname.Value, "")) {
						mb.IShow (strings.Get ("InputNameExists"), strings.Get ("Warning"), MessageBoxButton.OK, () => {
						});
						seedname.Value = seed.Item.name;
					}else{
						seed.ChangeNameAndVariety(Settings.currentFarm,seedname.Value,"");
						r.Caption = seed.GetName();
					}
				}
				// Modified is raised after every name edit ends, even when the name was unchanged
				// or reverted.
				if (Modified != null) {
					Modified (this, seed);
				}
			};
			// Notes are copied to the seed each time their editing ends.
			notes.EntryEnded += delegate {
				seed.Notes = notes.Value;
			};
		}

		public SaveDelegate ValiderEtSauvegarder ()
		{
			// Edits are already applied by the entry handlers, so this delegate only reports
			// success.
			return new SaveDelegate (delegate(bool close) {
				return true;
			});
		}

		public void Cancel ()
		{
			r.Clear ();
			r.myViewController.DeactivateController (true);
		}

		public void BuildTable ()
		{
			r.Caption = seed.GetName ();
			r.Clear ();
			if (seed.insert) {
				section sect = new section ();
				seedname = new validatedentryelement ();
				sect.Add (seedname);
				seedname.Init (strings.Get ("SeedName"), seed.Item.name, 1, 50, true, false);
				notes = new multilinesection ();
				notes.Init (strings.Get ("Notes"), seed.Notes, 1, 32767, Settings.multilineMaxLine, false, true);
				r.Add (seedname.GetSection ());
				r.Add (notes);
				// The delete button is built only when the current farm does not use this seed;
				// tapping it clears the root, raises Deleted and then closes the controller.
				if (!Settings.currentFarm.Uses (seed)) {
					stringelementglassbutton delete = new stringelementglassbutton ();
					delete.Init (strings.Get ("DeleteSeed"), "");
					delete.Tapped += delegate {
						r.Clear ();
						if (Deleted != null) {
							Deleted (seed);
						}
						r.myViewController.DeactivateController (true);
					};
					section sect2 = new section ();
					sect2.Add (delete);
					r.Add (sect2);
				}
				// Handlers must be attached after the fields exist, since they refer to seedname
				// and notes; each BuildTable call makes new fields and attaches to those.
				BuildValidateAndSaveDelegate ();
			} else {
				stringelement name = new stringelement ();
				name.Init ((strings.Get ("SeedName")).ToUpper (), seed.Item.name);
				r.Add (name.GetSection ());
				multilinesection ml = new multilinesection ();
				ml.Init (strings.Get ("Notes"), seed.Notes, 1, 32767, Settings.multilineMaxLine, false, false);
				r.Add (ml);
			}
		}

		public PortableSeedInputWoVarietyElement (Seed s)
		{
			r = new rootelement ();
			mb = new messagebox ();
			seed = s;
			r.Caption = s.GetName ();
		}

		public PortableSeedInputWoVarietyElement ()
		{
			
		}

		protected void Init (Seed s)
		{
			r = new rootelement ();
			mb = new messagebox ();
			seed = s;
			r.Caption = s.GetName ();
			// Any insert seed gets an editable root whose Delete forwards to Deleted, with no
			// check of farm usage here.
			if (seed.insert) {
				r.CanEdit = true;
				r.Delete = delegate {
					if (Deleted != null) {
						Deleted (seed);
					}
				};
				menu = typeMenu.saveCancel;
			}else {
				r.CanEdit = false;
				menu = typeMenu.okSansTabBar;
			}
		}

		public rootelement GetRootElement ()
		{
			return r;
		}

		public portableviewcontroller myViewController{ 
			get{ return r.myViewController;}
			set {r.myViewController = value;}
		}

		public string Caption{ 
			get{ return r.Caption;}
			set {r.Caption = value;}
		}
	}
}
