/*
 * Builds and runs the edit screen for one fertilizer on a root element `r`. `Init` (or the
 * constructor) binds the fertilizer and sets editing rights and the menu type. `BuildTable` then
 * fills `r` with either read-only rows or editor elements. The delegate from
 * `ValiderEtSauvegarder` runs `Validate`, then `Save`, adds a fertilizer whose name is not yet in
 * the farm setup, and can close the screen. `Validate` and `Save` read the editor fields that only
 * the editable branch of `BuildTable` assigns, so that call must come first.
 */
using System;
using System.Collections.Generic;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    public partial class PortableFertilizerInputElement<	rootelement,
    										validatedentryelement,
    										view,
    										section,
    										element,
    										uiview,
    										portableviewcontroller,
    										stringelementglassbutton,
    										messagebox,
    										stringelement,
    										checkboxelement,									//boolean
    										multilinesection,
    										dismissablerootelement>
    	where rootelement : IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
	    where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
        where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
        where portableviewcontroller : IPortableViewController<rootelement>, new()
        where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where messagebox : IMessageBox, new()
        where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where checkboxelement : element, ICheckboxElement<section>, new()
        where multilinesection : section, IMultilineSection<element>, new()
    {
        public delegate void Delete(Fertilizer s);

        public delegate void Modify(PortableFertilizerInputElement<rootelement,
                                    validatedentryelement,
                                    view,
                                    section,
                                    element,
                                    uiview,
                                    portableviewcontroller,
                                    stringelementglassbutton,
                                    messagebox,
                                    stringelement,
                                    checkboxelement,
                                    multilinesection,
                                    dismissablerootelement> si, 
                                    Fertilizer f);


        private rootelement r;

        public Delete Deleted;

        public Modify Modified;

        Fertilizer fertilizer;

        multilinesection notes;
        validatedentryelement name;
        checkboxelement isLiquid;
        checkboxelement isOrganic;

        messagebox mb;

        protected typeMenu menu;


        bool Validate()
        {
            // The name is trimmed in place so the length check and the duplicate-name lookup both
            // see the stored form.
            if (name.Value != null) name.Value = name.Value.Trim();
            if (!name.Validate())
                return false;          
             if (!notes.Validate())
                return false;
            // True only when the Liquid checkbox differs from the stored state: checked while
            // `IsLiquid` is null, or unchecked while it is set.
            if ((isLiquid.Value && fertilizer.IsLiquid == null) || ((!isLiquid.Value && fertilizer.IsLiquid != null)))
            {
                // A fertilizer already used by the farm may not switch between liquid and solid.
                if (Settings.currentFarm.Uses(fertilizer))
                {
                    mb.IShow(strings.Get("LiquidSolidUsedInOperation"),
                              strings.Get("Warning"),
                              MessageBoxButton.OK,
                              () =>
                              {
                              }
                              );
                    // Rebuilding creates fresh editors from the unchanged fertilizer, so the
                    // checkbox goes back to its stored state and other unsaved edits on screen are
                    // discarded too.
                    BuildTable();
                    return false;                    
                }
            }

            // The duplicate check is skipped when the name is unchanged, so a fertilizer is never
            // rejected for matching its own name.
            if ((name.Value != fertilizer.FertilizerNameKey) && Settings.currentFarm.Setup.FertilizerNameExists(name.Value))
            {
                mb.IShow( strings.Get("InputNameExists"),
                          strings.Get("Warning"),
                          MessageBoxButton.OK,
                          () =>
                          {
                          }
                          );
                // The editor is reset to the stored name, so the user sees the last valid value
                // again.
                name.Value = fertilizer.FertilizerNameKey;
                return false;

            }

            return true;

        }

        protected void Save()
        {
            // `Modified` fires right after the rename, before notes, liquid and organic are
            // copied, so a handler sees the new name alongside the old values of those fields.
            fertilizer.ChangeName(Settings.currentFarm, name.Value);
            if (Modified != null) Modified(this , fertilizer);
            fertilizer.Notes = notes.Value;
            if (isLiquid.Value)
            {
                // A new `IsLiquid` replaces any existing one, so every save with Liquid checked
                // leaves specific gravity at 0 and its units at the farm defaults.
                fertilizer.IsLiquid = new IsLiquid();
                fertilizer.IsLiquid.SpecificGravity = 0;
                fertilizer.IsLiquid.SpecificGravityUnit1 = UnitUtility.DefaultWeightUnit(Settings.currentFarm);
                fertilizer.IsLiquid.SpecificGravityUnit2 = UnitUtility.DefaultVolumeUnit(Settings.currentFarm);
            }
            else
            {
                // Unchecked Liquid is stored as a null `IsLiquid`, the same test `BuildTable` and
                // `Validate` use to read the state.
                fertilizer.IsLiquid = null;
            }
            fertilizer.IsOrganic = isOrganic.Value;

        }

        public SaveDelegate ValiderEtSauvegarder()
        {
            // `close` chooses between saving only and saving then leaving the screen; the bool
            // result tells the caller whether validation passed.
            return new SaveDelegate((close) =>
            {
                if (Validate())
                {
                    Save();
                    // A fertilizer that is not yet listed under its saved name is treated as new
                    // and added to the farm setup.
                    if (!Settings.currentFarm.Setup.FertilizerNameExists(fertilizer.FertilizerNameKey))
                    {
                        Settings.currentFarm.Setup.AddFertilizer(fertilizer);
                    }
                    if (close)
                    {
                        // The rows are cleared before the controller is deactivated, the same
                        // order `Cancel` uses.
                        r.Clear();
                        r.myViewController.DeactivateController(true);
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            });
        }

        public void Cancel()
        {
            // Leaves without writing anything back; edits live only in the editor elements, so
            // they are dropped.
            r.Clear();
            r.myViewController.DeactivateController(true);
        }


        /// <summary>
        /// A fertilizer the user added gets editors; one that came from the farm file is shown
        /// read-only.
        /// </summary>
        public void BuildTable()
        {
            // A blank or whitespace-only name falls back to the generic "Fertilizer" caption.
            r.Caption = fertilizer.FertilizerNameKey.Trim() == "" ? strings.Get("Fertilizer") : fertilizer.FertilizerNameKey;
            r.Clear();
            // Returns early with only display rows, so `name`, `isLiquid`, `isOrganic` and `notes`
            // stay unassigned on this branch.
            if (!fertilizer.insert)
            {
                stringelement se = new stringelement();
                se.Init(strings.Get("Fertilizer").ToUpper(), fertilizer.FertilizerNameKey);
                r.Add(se.GetSection());
                multilinesection me = new multilinesection();
                me.Init(strings.Get("Notes"), fertilizer.Notes, 1, 32767, Settings.multilineMaxLine, false, false);
                r.Add(me);
                return;
            }
            name = new validatedentryelement();
            // Name length is held between 1 and 30 characters.
            name.Init(strings.Get("Fertilizer"), fertilizer.FertilizerNameKey, 1, 30, true, false);
            r.Add(name.GetSection());
            isLiquid = new checkboxelement();
            isLiquid.Init(strings.Get("Liquid"), fertilizer.IsLiquid != null);
            r.Add(isLiquid.GetSection());
            isOrganic = new checkboxelement();
            // `== true` maps a null `IsOrganic` to an unchecked box.
            isOrganic.Init(strings.Get("Organic"), fertilizer.IsOrganic == true);
            r.Add(isOrganic.GetSection());
            notes = new multilinesection();
            notes.Init(strings.Get("Notes"), fertilizer.Notes, 1, 32767, Settings.multilineMaxLine, false, true);
            r.Add(notes);
        }

        protected PortableFertilizerInputElement(Fertilizer f)
        {
            // Unlike `Init`, this sets neither `CanEdit`, `Delete` nor `menu`.
            r = new rootelement();
            mb = new messagebox();
            fertilizer = f;
            r.Caption = f.FertilizerNameKey;
        }

        protected PortableFertilizerInputElement() { }

        protected void Init(Fertilizer f)
        {
            r = new rootelement();
            mb = new messagebox();
            fertilizer = f;
            r.Caption = f.FertilizerNameKey;
            // Only an inserted fertilizer that the farm does not use yet gets a delete action; an
            // inserted one that is in use stays editable through Save/Cancel but cannot be
            // deleted.
            if (fertilizer.insert)
            {
                if (!Settings.currentFarm.Uses(fertilizer))
                {
                    r.CanEdit = true;
                    r.Delete = (() =>
                    {
                        // Deletion is handed to the `Deleted` subscriber; nothing happens if none
                        // is attached.
                        if (Deleted != null) Deleted(fertilizer);
                    });
                }
                else
                {
                    r.CanEdit = false;
                }
                menu = typeMenu.saveCancel;
            }
            else
            {
                r.CanEdit = false;
                // A fertilizer that was not inserted gets an OK-only menu, which matches the
                // read-only rows from `BuildTable`.
                menu = typeMenu.okSansTabBar;
            }
        }
        

        public string Caption
        {
            // Reads and writes pass straight through to the root element's caption.
            get { return r.Caption; }
            set { r.Caption = value; }
        }

        public rootelement GetRootElement()
        {
            return r;
        }

        public portableviewcontroller myViewController
        {
            // The controller lives on `r`; `ValiderEtSauvegarder` and `Cancel` use it to
            // deactivate the screen.
            get
            {
                return r.myViewController;
            }

            set
            {
                r.myViewController = value;
            }
        }

    }
}
