/*
 * Edits or displays one manure record as a table of elements on a generic root element. Init
 * creates the root and message box, decides from the record's insert flag whether it is editable
 * and deletable, and picks the menu. BuildTable fills the root with read-only elements or with
 * editors. The delegate from ValiderEtSauvegarder runs Validate, then Save copies the editor
 * values into the manure, registers it in the farm setup if its name is new, and can close the
 * view. The editor fields exist only after BuildTable has run for an inserted manure, so Validate
 * and Save depend on that order.
 */
using System;
using System.Collections.Generic;

using FMProXml;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    public partial class PortableManureInputElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, checkboxelement, numericelement, dismissablerootelement, radiogroup, radioelement, multilinesection>
        where rootelement : IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
        where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
        where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
        where portableviewcontroller : IPortableViewController<rootelement>, new()
        where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where messagebox : IMessageBox, new()
        where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where checkboxelement : element, ICheckboxElement<section>, new()
        where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new()

        where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
        where radiogroup : IRadioGroup, new()
        where radioelement : element, IRadioElement, new()

        where multilinesection : section, IMultilineSection<element>, new()
    {

        public delegate void Delete(Manure s);
        public delegate void Modify(PortableManureInputElement<rootelement, validatedentryelement, view, section, element, uiview, portableviewcontroller, stringelementglassbutton, messagebox, stringelement, checkboxelement, numericelement, dismissablerootelement, radiogroup, radioelement, multilinesection> si, Manure m);
        // Invoked by the root's Delete action, which Init wires only for an inserted manure that
        // no operation uses.
        public Delete Deleted;
        // Raised by Save right after the rename, before notes, interval, liquid state and type are
        // copied, so handlers see the new name but the old values of those fields.
        public Modify Modified;

        private rootelement r;
        private Manure manure;
    
        private numericelement daysToHarvest;
        private multilinesection notes;
        private validatedentryelement name;
        private checkboxelement isLiquid;
        private validatedentryelement type;
        private messagebox mb;
        // Its root element is passed to daysToHarvest, which supplies the interval's unit.
        private TimeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> phiUnit;


        // saveCancel for inserted manures, okSansTabBar for the others.
        protected typeMenu menu;

        public bool Validate()
        {
            // Trimmed before validation and before the duplicate-name check below.
            if (name.Value != null)
                name.Value = name.Value.Trim();
            if (!name.Validate()) return false;
            if (!type.Validate()) return false;
            if (!this.daysToHarvest.Validate()) return false;
            if (!this.notes.Validate()) return false;

            // The checkbox disagrees with the stored state, for example checked while IsLiquid is
            // null. If an operation uses the manure, the change is refused and BuildTable
            // recreates every editor from the stored manure, discarding all pending edits in the
            // form.
            if ((isLiquid.Value && manure.IsLiquid == null) || (!isLiquid.Value && manure.IsLiquid != null))
                if (Settings.currentFarm.Uses(manure))
                {
                    mb.IShow(strings.Get("LiquidSolidUsedInOperation"), strings.Get("Warning"), MessageBoxButton.OK,
                    () => { });

                    BuildTable();

                    return false;
                }

            // Runs only when the name differs from the current key; renaming "A" to an existing
            // "B" warns and puts "A" back into the editor.
            if (name.Value != manure.ManureNameKey && Settings.currentFarm.Setup.ManureNameExists(name.Value))
            {
               mb.IShow(strings.Get("InputNameExists"), strings.Get("Warning"), MessageBoxButton.OK,
                    () => { });
                name.Value = manure.ManureNameKey;
                return false;
            }
            return true;
        }


        public void Save()
        {

            // Expects Validate to have returned true.
            manure.ChangeName(Settings.currentFarm, name.Value);
            if (Modified != null)
                Modified(this, manure);
            manure.Notes = notes.Value;
            // An empty field leaves the stored interval unchanged; otherwise the decimal's text is
            // parsed as an int, so it must be a whole number.
            if (daysToHarvest.Value != "") manure.PreHarvestInterval = int.Parse(daysToHarvest.decimalValue.ToString());
            // A null unit leaves the stored unit untouched; the unit object is updated in place.
            if (phiUnit.UnitValue != null) manure.PreHarvestIntervalUnit.Item = phiUnit.UnitValue;
            if (isLiquid.Value)
            {
                // Each save with the box checked replaces IsLiquid, resetting specific gravity to
                // 0 with the farm's default weight and volume units, even if the manure was
                // already liquid.
                manure.IsLiquid = new IsLiquid();
                manure.IsLiquid.SpecificGravity = 0;
                manure.IsLiquid.SpecificGravityUnit1 = UnitUtility.DefaultWeightUnit(Settings.currentFarm);
                manure.IsLiquid.SpecificGravityUnit2 = UnitUtility.DefaultVolumeUnit(Settings.currentFarm);
            }
            else
            {
                manure.IsLiquid = null;
            }
            manure.Type = type.Value;
        }

                       
        public SaveDelegate ValiderEtSauvegarder()
        {
            return new SaveDelegate((close) =>
            {
                if (Validate())
                {
                    Save();
                    // After Save the key holds the new name; a manure not yet in the setup is
                    // added, while registered ones are left alone.
                    if (!Settings.currentFarm.Setup.ManureNameExists(manure.ManureNameKey))
                        Settings.currentFarm.Setup.AddManure(manure);
                    if (close)
                    {
                        // Clearing before deactivation leaves the root empty for the next
                        // BuildTable.
                        r.Clear();
                        r.myViewController.DeactivateController(true);
                    }

                    return true;
                }
                return false;
            });
        }

        // Closes without copying anything into the manure.
        public void Cancel()

        {
           
            r.Clear();
            r.myViewController.DeactivateController(true);
        }

  
        /// <summary>
        /// A manure the user added gets editors; one that came from the farm file is shown
        /// read-only.
        /// </summary>
        public void BuildTable()
        {
            // A blank or all-space name falls back to the generic label. Clear lets repeated
            // calls, including the one from Validate, replace the content instead of appending.
            r.Caption = manure.ManureNameKey.Trim() == "" ? strings.Get("Manure") : manure.ManureNameKey;
            r.Clear();
            // Read-only branch: only a label and the notes are added, and the editor fields are
            // not created.
            if (!manure.insert)
            {
                stringelement se = new stringelement();
                se.Init(strings.Get("Manure").ToUpper(), manure.ManureNameKey);
                r.Add(se.GetSection());
                multilinesection me = new multilinesection();
                me.Init(strings.Get("Notes"), manure.Notes, 1, 32767, Settings.multilineMaxLine, false, false);
                r.Add(me);
                return;
            }
            name = new validatedentryelement();
            name.Init(strings.Get("Manure"), manure.ManureNameKey, 1, 30, true, false);
            r.Add(name.GetSection());
            type = new validatedentryelement();
            type.Init(strings.Get("Type"), manure.Type, 0, 30);
            r.Add(type.GetSection());
            isLiquid = new checkboxelement();
            isLiquid.Init(strings.Get("Liquid"), manure.IsLiquid != null);
            r.Add(isLiquid.GetSection());
            // Built before daysToHarvest because its root element is passed to daysToHarvest's
            // Init; a null interval is shown as 0.
            phiUnit = new TimeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("PreHarvestInterval"), manure.PreHarvestIntervalUnit);
            daysToHarvest = new numericelement();
            // Reads r.myViewController, so the controller must be set before this branch runs.
            daysToHarvest.Init(strings.Get("PreHarvestInterval"), manure.PreHarvestInterval ?? 0, 0, 9999, r.myViewController, phiUnit.GetRootElement(), true);
            r.Add(daysToHarvest.GetSection());
            notes = new multilinesection();
            notes.Init(strings.Get("Notes"), manure.Notes, 1, 32767, Settings.multilineMaxLine, false, true);
            r.Add(notes);
        }

        // Unlike Init, leaves CanEdit and menu unset.
        protected PortableManureInputElement(Manure m)
        {
            r = new rootelement();
            mb = new messagebox();
            manure = m;
            r.Caption = m.ManureNameKey;
        }

        // Leaves every field unset; Init must run before any other member is used.
        protected PortableManureInputElement()
        {

        }

        protected void Init(Manure m)
        {
            r = new rootelement();
            mb = new messagebox();
            manure = m;
            r.Caption = m.ManureNameKey;

            // An inserted manure is deletable only while no operation uses it; one from the farm
            // file never is.
            if (manure.insert)
            {
                if (!Settings.currentFarm.Uses(manure))
                {
                    r.CanEdit = true;
                    r.Delete = new System.Action(() =>
                    {
                        if (Deleted != null) Deleted(manure);
                    });
                }
                else
                    r.CanEdit = false;
                menu = typeMenu.saveCancel;

            }
            else
            {
                r.CanEdit = false;
                menu = typeMenu.okSansTabBar;
            }
        }


        public string Caption
        {
            get { return r.Caption; }
            set { r.Caption = value; }
        }


        public rootelement GetRootElement()
        {
            return r;
        }

        // Forwards to the root; BuildTable passes this controller to the interval editor.
        public portableviewcontroller myViewController
        {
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
