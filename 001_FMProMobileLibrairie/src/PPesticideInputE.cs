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
        public delegate void Delete(Pesticide s);
        public Delete Deleted;
        public delegate void Modify(PPesticideInputE<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, checkboxelement, numericelement, enumelement, dismissablerootelement, radiogroup, radioelement, multilinesection> si, Pesticide f);
        public Modify Modified;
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
        TimeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> phiUnit;
        TimeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> reentryUnit;
        protected typeMenu menu;

        public bool Validate()
        {
            if (name.Value != null)
            {
                // Trimming comes before validation so the field check and the duplicate-name
                // lookup both see the same text that Save stores.
                name.Value = name.Value.Trim();
            }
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
            // The duplicate check is skipped when the name is unchanged, so an entry can be saved
            // under its own name. On a clash the field is reset to the stored name before
            // returning false.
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
            // The name is changed before Modified fires, so listeners see the new name; the
            // remaining fields are copied only after the call.
            pesticide.ChangeName(Settings.currentFarm, name.Value); 
            if (Modified != null) { Modified(this, pesticide); }
            pesticide.Notes = notes.Value;
            pesticide.IsOrganic = isOrganic.Value;
            // An empty field leaves the stored interval untouched instead of clearing it.
            // int.Parse on the decimal's text throws for fractional input such as 2.5.
            if (daysToHarvest.Value != "")
            {
                pesticide.PreHarvestInterval = int.Parse(daysToHarvest.decimalValue.ToString());
            }
            // A null unit keeps the unit already stored on the pesticide.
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
            pesticide.Type=(PesticideTypeEnum)type.EnumValue;
        }

        // The returned delegate yields false when validation fails, and nothing is saved in that
        // case.
        public SaveDelegate ValiderEtSauvegarder()
        {
            return close =>
            {
                if (Validate())
                {
                    Save();
                    // A new entry is added to the farm setup only once its saved name is not yet
                    // listed; an edited existing entry is not added again.
                    if(!Settings.currentFarm.Setup.PesticideNameExists(pesticide.PesticideNameKey))
                    {
                        Settings.currentFarm.Setup.AddPesticide(pesticide);
                    }
                    
                    // With close false the screen stays open after saving, so the caller can keep
                    // editing.
                    if (close)
                    {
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

    	// constructor
        protected PPesticideInputE(Pesticide p)
        {
            this.r = new rootelement();
            this.mb=new messagebox();
            pesticide = p;
            r.Caption = p.PesticideNameKey;
        }

        // This constructor leaves every field unset; Init must run before the presenter is used.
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
                if(!Settings.currentFarm.Uses(pesticide)){
                    r.CanEdit=true;
                    // Deleted is read when the delete runs, not when Init runs, so a handler
                    // attached later is still called.
                    r.Delete=()=>{if (Deleted != null) { Deleted(pesticide); }};
                    }
                else{
                    r.CanEdit=false;
                }
                menu=typeMenu.saveCancel;
            }
            else
            {
                r.CanEdit=false;
                menu=typeMenu.okSansTabBar;
            }
        }
        
        //delegate
        public string Caption{get{return r.Caption;}set{r.Caption=value;}}
        public rootelement GetRootElement(){return r;}
        public portableviewcontroller myViewController{get{return r.myViewController;}set{r.myViewController = value;}}
    }
}
