/*
 * Shows one pesticide record either as an editable form or as read-only text, and writes the form
 * back into that record. Init, or the constructor taking a Pesticide, creates the root element and
 * message box. Init also uses the record's insert flag and whether the farm uses it to decide
 * whether the row can be deleted and which menu applies. BuildTable then fills the root with
 * editors or plain rows. The closure from ValiderEtSauvegarder runs Validate, then Save, then adds
 * the record to the farm setup if its name is not already there, and can close the view. Validate
 * and Save read the editor fields that BuildTable creates only for an inserted pesticide, so they
 * depend on BuildTable having taken that branch first.
 */
using FMProXml.fmx201701;
using System;
using System.Collections.Generic;

namespace FMProMobileLibrairie
{
    //Model, presenter.
    public class PPesticideInputE<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, checkboxelement, numericelement, enumelement, dismissablerootelement, radiogroup, radioelement, multilinesection>
        where rootelement : IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
        where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
        where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
        where portableviewcontroller : IPortableViewController<rootelement>, new()
        where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where messagebox : IMessageBox, new()
        where stringelement: element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where checkboxelement : element, ICheckboxElement<section>, new()
        where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement,stringelement,stringelementglassbutton>,
        new()
        where enumelement : element, IEnumElement<section>, new()
        where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
        where radiogroup : IRadioGroup, new()
        where radioelement : element, IRadioElement, new()
        where multilinesection : section, IMultilineSection<element>, new()
    {
        // Raised by the root's Delete action with the pesticide being edited; Init wires that
        // action only when deletion is allowed.
        public delegate void Delete(Pesticide s);
        public Delete Deleted;
        // Save raises this right after the rename and before copying the other fields, so a
        // handler sees the new name but the old notes, intervals and type.
        public delegate void Modify(PPesticideInputE<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, checkboxelement, numericelement, enumelement, dismissablerootelement, radiogroup, radioelement, multilinesection> si, Pesticide f);
        public Modify Modified;
        // Root element this presenter fills and shows; created by the Pesticide constructor or by
        // Init.
        private rootelement r;//self
        private Pesticide pesticide;

        private numericelement daysToHarvest;
        private numericelement daysToReentry;
        private validatedentryelement pcpno;
        private multilinesection notes;
        private validatedentryelement name;
        private checkboxelement isOrganic;
        private enumelement type;
        private messagebox mb;
        // Unit pickers whose root elements are nested inside the two numeric fields; Save copies
        // their UnitValue into the record's unit items.
        TimeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> phiUnit;
        TimeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> reentryUnit;
        // Init sets this to saveCancel for an inserted pesticide and to okSansTabBar for a
        // read-only one.
        protected typeMenu menu;

        public bool Validate()
        {
            // The trimmed text is written back into the field, so surrounding spaces are gone
            // before the field's own check and before the duplicate-name comparison.
            if (name.Value != null)
            {
                name.Value = name.Value.Trim();
            }
            // Checks stop at the first failing field, so later fields are not checked once one
            // fails.
            if (!name.Validate())
            {
                return false;
            }
            if (!daysToHarvest.Validate())
            {
                return false;
            }
            if (!daysToReentry.Validate())
            {
                return false;
            }
            if (!pcpno.Validate())
            {
                return false;
            }
            if (!notes.Validate())
            {
                return false;
            }
            // The duplicate check is skipped when the name is unchanged. Example: renaming "A" to
            // "B" when the farm already has "B" shows the warning, puts "A" back in the field and
            // returns false, so nothing is saved.
            if (name.Value != pesticide.PesticideNameKey && Settings.currentFarm.Setup.PesticideNameExists(name.Value))
            {
                mb.IShow(strings.Get("InputNameExists"), strings.Get("Warning"), MessageBoxButton.OK, () => { });
                name.Value = pesticide.PesticideNameKey;
                return false;
            }
            return true;
        }

        public void Save()
        {
            // The rename goes through the farm object rather than a direct assignment to the name
            // key.
            pesticide.ChangeName(Settings.currentFarm, name.Value); 
            if (Modified != null) { Modified(this, pesticide); }
            pesticide.Notes = notes.Value;
            pesticide.IsOrganic = isOrganic.Value;
            // An empty field leaves the stored interval untouched instead of clearing it.
            // The field takes whole days only, so the decimal's text parses as an int.
            if (daysToHarvest.Value != "")
            {
                pesticide.PreHarvestInterval = int.Parse(daysToHarvest.decimalValue.ToString());
            }
            // A null unit leaves the stored unit item as it was.
            if (phiUnit.UnitValue != null)
            {
                pesticide.PreHarvestIntervalUnit.Item = phiUnit.UnitValue;
            }
            if (daysToReentry.Value != "")
            {
                pesticide.ReEntryInterval = int.Parse(daysToReentry.decimalValue.ToString());
            }
            if (reentryUnit.UnitValue != null)
            {
                pesticide.ReEntryIntervalUnit.Item = reentryUnit.UnitValue;
            }
            pesticide.PCPNo = pcpno.Value;
            // BuildTable seeded this editor with (int)pesticide.Type, so the selected index casts
            // straight back to the enum.
            pesticide.Type=(PesticideTypeEnum)type.EnumValue;
        }

        // The closure returns true after a save and false when validation fails; on false Save is
        // not called, so the record keeps its previous values.
        public SaveDelegate ValiderEtSauvegarder()
        {
            return close =>
            {
                if (Validate())
                {
                    Save();
                    // After Save the key is the new name. A record whose name is missing from the
                    // setup is added, and one already present is not added a second time.
                    if(!Settings.currentFarm.Setup.PesticideNameExists(pesticide.PesticideNameKey))
                    {
                        Settings.currentFarm.Setup.AddPesticide(pesticide);
                    }
                    
                    if (close)
                    {
                        // The root is cleared before its controller is deactivated, the same order
                        // Cancel uses.
                        r.Clear();
                        r.myViewController.DeactivateController(true);
                    }
                    return true;
                }
                return false;
            };
        }

        // Discards edits by closing the view only: Save is never called, so the pesticide keeps
        // its previous values.
        public void Cancel()
        {
            r.Clear();
            r.myViewController.DeactivateController(true);
        }

        /// <summary>
        /// A pesticide the user added gets editors; one that came from the farm file is shown
        /// read-only.
        /// </summary>
        public void BuildTable()
        {
            // A blank or whitespace-only name falls back to the generic "Pesticide" caption.
            r.Caption = pesticide.PesticideNameKey.Trim() == "" ? strings.Get("Pesticide") : pesticide.PesticideNameKey;
            r.Clear();
            // The read-only branch builds only a name row and a notes block and returns, so none
            // of the editor fields are assigned.
            if (!pesticide.insert)
            {
                stringelement se = new stringelement();
                se.Init(strings.Get("Pesticide").ToUpper(), pesticide.PesticideNameKey);
                r.Add(se.GetSection());
                multilinesection me = new multilinesection();
                // Same limits as the editable notes further down; only the final flag differs,
                // false here and true there.
                me.Init(strings.Get("Notes"), pesticide.Notes, 1, 32767, Settings.multilineMaxLine, false, false);
                r.Add(me);
                return;
            }
            name = new validatedentryelement();
            // The name's lower bound is 1, where the certification number's is 0.
            name.Init(strings.Get("Pesticide"), pesticide.PesticideNameKey, 1, 30, true, false);
            r.Add(name.GetSection());
            type = new enumelement();
            type.Init(strings.Get("Type"), typeof(PesticideTypeEnum), (int)pesticide.Type);
            r.Add(type.GetSection());
            isOrganic = new checkboxelement();
            isOrganic.Init(strings.Get("Organic"), pesticide.IsOrganic == true);
            r.Add(isOrganic.GetSection());
            pcpno = new validatedentryelement();
            pcpno.Init(strings.Get("CertificationNumber"), pesticide.PCPNo, 0, 30);
            r.Add(pcpno.GetSection());
            // The unit element has to exist before the numeric field, because its root element is
            // passed into that field's Init.
            phiUnit = new TimeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("PreHarvestInterval"), pesticide.PreHarvestIntervalUnit);
            daysToHarvest = new numericelement();
            // A null interval is shown as 0, and the field's range is 0 to 9999.
            daysToHarvest.Init(strings.Get("PreHarvestInterval"), pesticide.PreHarvestInterval ?? 0, 0, 9999, r.myViewController, phiUnit.GetRootElement(), true);
            r.Add(daysToHarvest.GetSection());
            reentryUnit = new TimeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("ReEntryInterval"), pesticide.ReEntryIntervalUnit);
            daysToReentry = new numericelement();
            daysToReentry.Init(strings.Get("ReEntryInterval"), pesticide.ReEntryInterval ?? 0, 0, 9999, r.myViewController, reentryUnit.GetRootElement(), true);
            r.Add(daysToReentry.GetSection());
            notes = new multilinesection();
            notes.Init(strings.Get("Notes"), pesticide.Notes, 1, 32767, Settings.multilineMaxLine, false, true);
            r.Add(notes);
        }

    	// constructor
        protected PPesticideInputE(Pesticide p)
        {
            // Same setup as Init, except that CanEdit, Delete and menu are left unset.
            this.r = new rootelement();
            this.mb=new messagebox();
            pesticide = p;
            r.Caption = p.PesticideNameKey;
        }

        // Leaves every field unset, so Init must run before any other member is used.
        protected PPesticideInputE()
        {
        }

        protected void Init(Pesticide p)
        {
            this.r = new rootelement();
            this.mb=new messagebox();
            pesticide = p;
            r.Caption=p.PesticideNameKey;

            // set make delete alert.
            if (pesticide.insert)
            {
                // A pesticide the farm uses cannot be deleted. An unused one gets CanEdit and a
                // Delete action that raises Deleted.
                if(!Settings.currentFarm.Uses(pesticide)){
                    r.CanEdit=true;
                    r.Delete=()=>{if (Deleted != null) { Deleted(pesticide); }};
                    }
                else{
                    r.CanEdit=false;
                }
                menu=typeMenu.saveCancel;
            }
            else
            {
                // Records not inserted by the user are never deletable here and get the OK-only
                // menu.
                r.CanEdit=false;
                menu=typeMenu.okSansTabBar;
            }
        }
        
        //delegate
        public string Caption{get{return r.Caption;}set{r.Caption=value;}}
        // Hands out the same root instance that BuildTable fills and Validate's warning path
        // relies on.
        public rootelement GetRootElement(){return r;}
        public portableviewcontroller myViewController{get{return r.myViewController;}set{r.myViewController = value;}}
    }
}
