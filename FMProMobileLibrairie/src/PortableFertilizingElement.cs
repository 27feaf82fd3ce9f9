/*
 * Builds and keeps up the screens for one fertilizing record and its parent operation. The edit
 * view lists each fertilizer, sorted by name reference, and adds entry fields for machine setting,
 * application method and notes. The delete view is built lazily by the delegate from
 * BuildTableDelete and shows the same fertilizers as checkboxes. Both views clear and refill the
 * single root element r. Every change to the record goes through OperationUpdated, which flags the
 * parent operation. The constructor with two arguments, or Init, must set f and o before either
 * view is built, since both read them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;

namespace FMProMobileLibrairie
{
    /// <summary>
    /// Every type parameter is constrained with new() so the class can create platform elements
    /// itself. The fertilizerelement constraint ties its callbacks to PortableFertilizerElement's
    /// UpdateAFertilizer and RemoveAFertilizer delegate types, which UpdateFertilizer and
    /// RemoveFertilizer are passed as.
    /// </summary>
    public class PortableFertilizingElement<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement,
uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup,
validatedentryelement, stringelementglassbutton, messagebox, fertilizerelement, checkboxelement,
        multilinesection> where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
        where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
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
        where fertilizerelement : IFertilizerElement<rootelement, PortableFertilizerElement<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement,
uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, validatedentryelement, stringelementglassbutton, messagebox>.UpdateAFertilizer, PortableFertilizerElement<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement,
uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, validatedentryelement, stringelementglassbutton, messagebox>.RemoveAFertilizer, portableviewcontroller>, new()
    where checkboxelement : element, ICheckboxElement<section>, new()
        where multilinesection : section, IMultilineSection<element>, new()
    {
        private FMProXml.fmx201701.Fertilizing f;
        private FMProXml.fmx201701.Operation o;
        private rootelement r;
        public void Cancel() { r.Clear(); r.myViewController.DeactivateController(true); }
        public AddOperationInput Nouveau()
        {
            // The returned callback receives a chosen input name, builds a fertilizer for it
            // through InputUtility.NewFertilizer, adds it to f and rebuilds the table so the new
            // row appears.
            AddOperationInput aoi = new AddOperationInput(inputName =>
            {
                FMProXml.fmx201701.FertilizingFertilizer ff = InputUtility.NewFertilizer(inputName);
                f.AddFertilizingFertilizer(ff);
                BuildTable();
            });
            return aoi;
        }
        private void AddFertilizer()
        {
            // Starts from a default fertilizer rather than a named one.
            FMProXml.fmx201701.FertilizingFertilizer ff = InputUtility.DefaultFertilizer();
            f.AddFertilizingFertilizer(ff);

            // The table must be rebuilt before selection, because the element for ff exists only
            // after the rebuild; selection then finds it by its name reference.
            BuildTable();
            r.SelectedActivated(ff.FertilizerAndCropYearNameRef);
            OperationUpdated();
        }

        private void RemoveFertilizer(FMProXml.fmx201701.FertilizingFertilizer fe)
        {
            // Used both as the remove callback of each fertilizer element and by the delete view's
            // Delete, so both paths rebuild the edit view and flag the operation.
            f.RemoveFertilizingFertilizer(fe);
            BuildTable();
            OperationUpdated();
        }

        private void UpdateFertilizer(PortableFertilizerElement<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement,
uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, validatedentryelement, stringelementglassbutton, messagebox> fe)
        {
            // The caption is re-read from the fertilizer because an edit may have changed its name
            // reference, which is what the row displays.
            fe.Caption = fe.FertilizingFertilizer.FertilizerAndCropYearNameRef;
            OperationUpdated();
        }

        private void OperationUpdated()
        {
            // The Specified companion is set too, because under the XmlSerializer convention the
            // update field is written only when its Specified flag is true.
            o.update = true;
            o.updateSpecified = true;
        }

        private validatedentryelement applicationMethod;
        private validatedentryelement machineSettings;
        private multilinesection notes;
        public void BuildValidateAndSaveDelegate()
        {
            // Handlers attach to the instances BuildTable has just created, so each rebuild wires
            // the fresh fields once; the lambdas copy each value into f when entry ends.
            applicationMethod.EntryEnded += (sender, e) =>
            {
                f.ApplicationMethod = applicationMethod.Value;
                OperationUpdated();
            };
            machineSettings.EntryEnded += (sender, e) =>
            {
                f.MachineSetting = machineSettings.Value;
                OperationUpdated();
            };
            notes.EntryEnded += (sender, e) =>
            {
                f.Notes = notes.Value;
                OperationUpdated();
            };
        }

        public void BuildTable()
        {
            // Clearing first keeps repeated rebuilds from stacking duplicate sections.
            r.Clear();

            List<fertilizerelement> fl = new List<fertilizerelement> { };
            if (f.Fertilizers != null)
            {
                // With Fertilizers null the list stays empty and the section below is added with
                // no caption.
                foreach (FMProXml.fmx201701.FertilizingFertilizer ff in f.Fertilizers.OrderBy(ff => ff.FertilizerAndCropYearNameRef))
                {
                    var fe = new fertilizerelement { };
                    // Reads o.TotalAreaUnit.Item.Value, so the parent operation must carry an area
                    // unit with an item before the table is built.
                    fe.Init(ff, f, true, UpdateFertilizer, RemoveFertilizer, o.TotalAreaUnit.Item.Value);
                    // The view controller is handed down so each fertilizer element works within
                    // the same controller as this screen.
                    fe.myViewController = myViewController;
                    fl.Add(fe);
                }
            }
            fertilizerelement[] fert = fl.ToArray();

            section allf = new section { };
            // The "ExistingInputs" caption appears only when at least one fertilizer exists.
            if (fert.Length > 0)
            {
                allf.Caption = strings.Get("ExistingInputs");
            }
            foreach (fertilizerelement fe in fert)
            {
                allf.Add(fe.GetRootElement());
            }
            r.Add(allf);

            // New field instances are made on every build, which is why
            // BuildValidateAndSaveDelegate is called again below.
            applicationMethod = new validatedentryelement { };// "Application method"
            machineSettings = new validatedentryelement { };
            notes = new multilinesection { };

            applicationMethod.Init(strings.Get("ApplicationMethod"), f.ApplicationMethod, 1, 30, false, true);
            machineSettings.Init(strings.Get("MachineSetting"), f.MachineSetting, 1, 30, false, true);
            // Notes allow up to 32767, against 30 for the two single-line fields.
            notes.Init(strings.Get("Notes"), f.Notes, 1, 32767, Settings.multilineMaxLine, false, true);

            section section;
            {
                section = new section { };
                // This section is added with only a caption, so it works as the header over the
                // three field sections added after it.
                section.Caption = strings.Get("Fertilizing");

                // The order of these Add calls is the on-screen order: header, machine setting,
                // application method, notes.
                r.Add(section);
                r.Add(machineSettings.GetSection());
                r.Add(applicationMethod.GetSection());
                r.Add(notes);

                BuildValidateAndSaveDelegate();
                // In edit mode the delete count is the number of fertilizer rows in this build's
                // section.
                r.GetDeleteCount = () => allf.Count;
            }
        }

        public RootElementDelegate<rootelement> BuildTableDelete()
        {
            // Because a delegate is returned, the delete view is built only when invoked, and it
            // reuses r, which replaces the edit view's contents.
            return () =>
            {
                r.Clear();

                checkboxelement[] allferts;
                List<checkboxelement> acb = new List<checkboxelement> { };
                if (f.Fertilizers != null)
                {
                    foreach (FMProXml.fmx201701.FertilizingFertilizer ff in f.Fertilizers.OrderBy
                        (ff => ff.FertilizerAndCropYearNameRef))
                    {
                        checkboxelement cb = new checkboxelement { };
                        // The label shows amount per area rounded to two places. For example,
                        // Amount 150 and Area 2 give 75, and Amount 100 and Area 3 give 33.33. An
                        // Area of 0 or less shows 0 and avoids dividing by zero. The fertilizer is
                        // stored in the checkbox so Delete can get it back.
                        cb.Init(ff.FertilizerAndCropYearNameRef + " (" +
                            Math.Round((ff.Area > 0) ? (ff.Amount / ff.Area) : (0), 2) + " " +
                            ff.AmountUnit + "/" +
                            o.TotalAreaUnit + ")", false, ff);
                        acb.Add(cb);
                    }
                }
                allferts = acb.ToArray();

                section allf;
                {
                    allf = new section { };
                    if (allferts.Length > 0)
                    {
                        allf.Caption = strings.Get("ExistingInputs");
                    }
                    foreach (checkboxelement fe in allferts)
                    {
                        allf.Add(fe);
                    }
                    r.Add(allf);
                }

                stringelement applicationMethodString;
                stringelement machineSettingString;
                multilinesection notesString;

                {
                    applicationMethodString = new stringelement { };
                    machineSettingString = new stringelement { };
                    notesString = new multilinesection { };

                    // In this view the values appear as plain string elements under upper-cased
                    // captions instead of editable fields.
                    applicationMethodString.Init(strings.Get("ApplicationMethod").ToUpper(), f.ApplicationMethod);
                    machineSettingString.Init(strings.Get("MachineSetting").ToUpper(), f.MachineSetting);
                    notesString.Init(strings.Get("Notes"), f.Notes, 1, 32767, Settings.multilineMaxLine, false, false);

                    section section;
                    {
                        section = new section { };
                        section.Caption = strings.Get("Fertilizing");

                        r.Add(section);
                        r.Add(machineSettingString.GetSection());
                        r.Add(applicationMethodString.GetSection());
                        r.Add(notesString);
                        // Delete walks the array captured for this build, not f.Fertilizers, so
                        // removing items inside the loop does not disturb the iteration. Each
                        // RemoveFertilizer call rebuilds r as the edit view.
                        r.Delete = () =>
                            {
                                foreach (checkboxelement cb in allferts)
                                {
                                    if (cb.Value)
                                    {
                                        RemoveFertilizer(cb.GetFertilizingFertilizer());
                                    }
                                }
                            };
                        // The count is taken when called, so it follows the checkboxes as the user
                        // ticks them.
                        r.GetDeleteCount = () => allferts.Where(x => x.Value).Count();
                        return r;
                    }
                }
            };
        }

        public PortableFertilizingElement(FMProXml.fmx201701.Fertilizing fe, FMProXml.fmx201701.Operation parent)
        {
            // Sets the same state as the parameterless constructor followed by Init.
            r = new rootelement { };
            f = fe;
            o = parent;
            r.Caption = strings.Get("Fertilizing");
            r.CanEdit = true;
        }

        public PortableFertilizingElement()
        {
            // f and o stay unset here; Init must be called before any table is built.
            r = new rootelement { };
        }

        public void Init(FMProXml.fmx201701.Fertilizing fe, FMProXml.fmx201701.Operation parent)
        {
            f = fe;
            o = parent;
            r.Caption = strings.Get("Fertilizing");
            r.CanEdit = true;
        }

        public rootelement GetRootElement()
        {
            // Callers place this root in their own screens; its contents change whenever either
            // view is rebuilt.
            return r;
        }
        public portableviewcontroller myViewController { get { return r.myViewController; } set { r.myViewController = value; } }
        public string Caption { get { return r.Caption; } set { r.Caption = value; } }
    }
}
