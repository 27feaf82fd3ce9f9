/*
 * Builds selection lists and an irrigation editor for farm operations, written against interfaces
 * so one implementation can serve whichever UI toolkit supplies the concrete element types. Each
 * NameRef class creates its input element and fills one section with one radio option per item
 * from the current farm's list. It selects the option matching the operation's existing reference,
 * then calls PrepareEvents. Selection changes reach callers through NameRefSelected and
 * NameRefValue, which pass through to the wrapped element. PortableIrrigatingElement holds an
 * Irrigating record, its Operation and the entry elements, and copies each finished entry into the
 * record while marking the operation as updated.
 */
using FMProXml.fmx201701;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace FMProMobileLibrairie
{
    /// <summary>
    /// The constraints require the radio type to derive from element so radios can be added to a
    /// section, and require the input type to be both a name-ref input and a root element so it can
    /// hold sections and carry a caption.
    /// </summary>
    public class FertilizerNameRefElement<inputnamerefelement, view, section, portableviewcontroller, stringelement, element, uiview, radioelement, rootelement> where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
                                                                                                                                                           where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
                                                                                                                                                           where radioelement : element, IRadioElement, new()
    {
        /// <summary>
        /// The wrapped element owns the radio list and the selection, and every public member of
        /// this class delegates to it.
        /// </summary>
        inputnamerefelement input;
        public FertilizerNameRefElement(string caption, FertilizingFertilizer ff)
        {
            input = new inputnamerefelement();
            input.Caption = caption;
            // Options come from the current farm's fertilizer list for Settings.latestCropYear, so
            // fertilizers only defined for other years are not offered.
            List<Fertilizer> fList = Settings.currentFarm.GetFertilizerList(false, Settings.latestCropYear);
            section s = new section();
            foreach(Fertilizer f in fList)
            {
                // Radios are added in list order, so radio index i always corresponds to fList[i],
                // which is what makes the FindIndex result below usable as a selection index.
                radioelement r = new radioelement();
                r.Init(f.FertilizerNameKey);
                s.Add(r);
            }
            // The section is attached only after it is filled.
            input.Add(s);
            // FindIndex returns -1 when no fertilizer key equals the operation's reference, as
            // with an empty reference or a fertilizer missing from this year's list, and -1 is
            // then stored as the selection unchanged.
            input.RadioSelected = fList.FindIndex(f => f.FertilizerNameKey == ff.FertilizerAndCropYearNameRef);
            // Called after the options and the initial selection are in place, so the prepared
            // events see the finished list.
            input.PrepareEvents();
        }

        /// <summary>
        /// The setter uses += so assigning a handler adds it to the wrapped element's delegate
        /// instead of replacing it; assigning the same handler twice makes it run twice per
        /// selection.
        /// </summary>
        public onSelected NameRefSelected { get { return input.NameRefSelected; } set { input.NameRefSelected += value; } }
        public string NameRefValue { get { return input.NameRefValue; } set { input.NameRefValue = value; } }
        /// <summary>
        /// Returns the wrapped element's own element, which is what a caller inserts into a parent
        /// section.
        /// </summary>
        public element GetElement()
        {
            return input.GetElement();
        }
    }

    /// <summary>
    /// Same structure as the fertilizer list, but seeds are labelled and matched by name rather
    /// than by a key field.
    /// </summary>
    public class SeedNameRefElement<inputnamerefelement, view, section, portableviewcontroller, stringelement, element, uiview, radioelement, rootelement> where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
                                                                                                              where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
                                                                                                              where radioelement : element, IRadioElement, new()
    {
        inputnamerefelement input;
        public SeedNameRefElement(string caption, SeedingSeed ss)
        {
            input = new inputnamerefelement();
            input.Caption = caption;
            // Seeds are read for Settings.latestCropYear, like the other crop-year inputs.
            List<Seed> fList = Settings.currentFarm.GetSeedList(false, Settings.latestCropYear);
            section s = new section();
            foreach (Seed f in fList)
            {
                radioelement r = new radioelement();
                r.Init(f.GetName());
                s.Add(r);
            }
            input.Add(s);
            // The selection is the first seed whose GetName equals the seeding's GetSeedName; with
            // duplicate names only the first one is chosen, and no match gives -1.
            input.RadioSelected = fList.FindIndex(seed => seed.GetName() == ss.GetSeedName());
            input.PrepareEvents();
        }

        public onSelected NameRefSelected { get { return input.NameRefSelected; } set { input.NameRefSelected += value; } }
        public string NameRefValue { get { return input.NameRefValue; } set { input.NameRefValue = value; } }
        public element GetElement()
        {
            return input.GetElement();
        }
    }

    /// <summary>
    /// Unlike the other lists, this one remembers the starting crop name and can rebuild its
    /// options later through BuildTable.
    /// </summary>
    public class CropNameRefElement<inputnamerefelement, view, section, portableviewcontroller, stringelement, element, uiview, radioelement, rootelement> where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
                                                                                                                                                    where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
                                                                                                                                                    where radioelement : element, IRadioElement, new()
    {
        inputnamerefelement input;
        /// <summary>
        /// The crop name given to the constructor, used for matching only while NameRefValue is
        /// still null or empty.
        /// </summary>
        string cn;
        public CropNameRefElement(string caption, string cropname)
        {
            input = new inputnamerefelement();
            input.Caption = caption;
            cn = cropname;
            // The first build passes false, so no blank option is added even when the starting
            // crop is not found.
            BuildTable(false);
            // BuildTable is handed to the input as a callback, so the input can rebuild the list
            // later and choose the avecVide argument itself.
            input.Init(BuildTable);
        }

        /// <summary>
        /// Rebuilds the options from the current crop list, and when avecVide is true and nothing
        /// matches, appends and selects a blank option.
        /// </summary>
        void BuildTable(bool avecVide)
        {
            // Clearing first keeps repeated rebuilds from stacking a new section on top of the
            // previous ones.
            input.Clear();
            // The crop list is read again on each rebuild, so crops added to the farm since the
            // last build appear.
            List<Crop> fList = Settings.currentFarm.GetCropList(false, Settings.latestCropYear);
            section s = new section();
            foreach (Crop f in fList)
            {
                radioelement r = new radioelement();
                r.Init(f.GetName());
                s.Add(r);
            }
            input.Add(s);
            // An unset or empty NameRefValue means nothing has been picked yet, so the crop name
            // given to the constructor is matched; once a value exists, a rebuild keeps that value
            // selected instead of going back to the initial crop.
            if(string.IsNullOrEmpty(input.NameRefValue))
            {
                input.RadioSelected = fList.FindIndex(crop => crop.GetName() == cn);
            }
            else
            {
                input.RadioSelected = fList.FindIndex(crop => crop.GetName() == input.NameRefValue);
            }
            // PrepareEvents runs before the blank option is appended, so that option is added to a
            // list whose events are already prepared.
            input.PrepareEvents();
            if (avecVide)
            {
                // -1 here means neither the chosen value nor the starting crop name matched any
                // crop.
                if (input.RadioSelected == -1)
                {
                    radioelement r = new radioelement();
                    r.Init("");
                    s.Add(r);
                    // The blank radio sits after every crop, so its index equals fList.Count();
                    // with three crops at indexes 0 to 2, the blank is index 3 and becomes the
                    // selection.
                    input.RadioSelected = fList.Count();
                }
            }
        }
        public onSelected NameRefSelected { get { return input.NameRefSelected; } set { input.NameRefSelected += value; } }
        public string NameRefValue { get { return input.NameRefValue; } set { input.NameRefValue = value; } }
        public element GetElement()
        {
            return input.GetElement();
        }
        /// <summary>
        /// Exposes the wrapped input itself, so a caller can reach members beyond the pass-through
        /// properties.
        /// </summary>
        public inputnamerefelement GetRootElement()
        {
            return input;
        }
    }

    public class PesticideNameRefElement<inputnamerefelement, view, section, portableviewcontroller, stringelement, element, uiview, radioelement, rootelement> where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
                                                                                                                  where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
                                                                                                                  where radioelement : element, IRadioElement, new()
    {
        inputnamerefelement input;
        /// <summary>
        /// Same pattern as the fertilizer list, keyed on PesticideNameKey.
        /// </summary>
        public PesticideNameRefElement(string caption, PestControlPesticide ff)
        {
            input = new inputnamerefelement();
            input.Caption = caption;
            // Pesticides are read for Settings.latestCropYear.
            List<Pesticide> fList = Settings.currentFarm.GetPesticideList(false, Settings.latestCropYear);
            section s = new section();
            foreach (Pesticide f in fList)
            {
                radioelement r = new radioelement();
                r.Init(f.PesticideNameKey);
                s.Add(r);
            }
            input.Add(s);
            // Matches the pesticide key against the pest control entry's reference; no match
            // leaves the selection at -1.
            input.RadioSelected = fList.FindIndex(f => f.PesticideNameKey == ff.PesticideAndCropYearNameRef);
            input.PrepareEvents();
        }

        public onSelected NameRefSelected { get { return input.NameRefSelected; } set { input.NameRefSelected += value; } }
        public string NameRefValue { get { return input.NameRefValue; } set { input.NameRefValue = value; } }
        public element GetElement()
        {
            return input.GetElement();
        }
    }

    public class ManureNameRefElement<inputnamerefelement, view, section, portableviewcontroller, stringelement, element, uiview, radioelement, rootelement> where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
                                                                                                                                                             where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
                                                                                                                                                             where radioelement : element, IRadioElement, new()
    {
        inputnamerefelement input;
        /// <summary>
        /// Same pattern, keyed on ManureNameKey.
        /// </summary>
        public ManureNameRefElement(string caption, ManureSpreadingManure ff)
        {
            input = new inputnamerefelement();
            input.Caption = caption;
            List<Manure> fList = Settings.currentFarm.GetManureList(false, Settings.latestCropYear);
            section s = new section();
            foreach (Manure f in fList)
            {
                radioelement r = new radioelement();
                r.Init(f.ManureNameKey);
                s.Add(r);
            }
            input.Add(s);
            // Matches the manure key against the spreading entry's reference; no match leaves the
            // selection at -1.
            input.RadioSelected = fList.FindIndex(f => f.ManureNameKey == ff.ManureAndCropYearNameRef);
            input.PrepareEvents();
        }

        public onSelected NameRefSelected { get { return input.NameRefSelected; } set { input.NameRefSelected += value; } }
        public string NameRefValue { get { return input.NameRefValue; } set { input.NameRefValue = value; } }
        public element GetElement()
        {
            return input.GetElement();
        }
    }

    public class OtherInputNameRefElement<inputnamerefelement, view, section, portableviewcontroller, stringelement, element, uiview, radioelement, rootelement> where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
                                                                                                                                                              where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
                                                                                                                                                              where radioelement : element, IRadioElement, new()
    {
        inputnamerefelement input;
        /// <summary>
        /// Same pattern, keyed on OtherInputNameKey.
        /// </summary>
        public OtherInputNameRefElement(string caption, OtherOperationInput ff)
        {
            input = new inputnamerefelement();
            input.Caption = caption;
            List<OtherInput> fList = Settings.currentFarm.GetOtherInputList(false, Settings.latestCropYear);
            section s = new section();
            foreach (OtherInput f in fList)
            {
                radioelement r = new radioelement();
                r.Init(f.OtherInputNameKey);
                s.Add(r);
            }
            input.Add(s);
            // Matches the input key against the operation input's reference; no match leaves the
            // selection at -1.
            input.RadioSelected = fList.FindIndex(f => f.OtherInputNameKey == ff.OtherInputAndCropYearNameRef);
            input.PrepareEvents();
        }

        public onSelected NameRefSelected { get { return input.NameRefSelected; } set { input.NameRefSelected += value; } }
        public string NameRefValue { get { return input.NameRefValue; } set { input.NameRefValue = value; } }
        public element GetElement()
        {
            return input.GetElement();
        }
    }

    public class PestNameRefElement<inputnamerefelement, view, section, portableviewcontroller, stringelement, element, uiview, radioelement, rootelement> where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
                                                                                                                     where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
                                                                                                                     where radioelement : element, IRadioElement, new()
    {
        inputnamerefelement input;
        /// <summary>
        /// Same pattern, keyed on PestNameKey.
        /// </summary>
        public PestNameRefElement(string caption, PestObserved ff)
        {
            input = new inputnamerefelement();
            input.Caption = caption;
            // The pest list call takes no crop year, so the options do not depend on
            // Settings.latestCropYear.
            List<Pest> fList = Settings.currentFarm.GetPestList(false);
            section s = new section();
            foreach (Pest f in fList)
            {
                radioelement r = new radioelement();
                r.Init(f.PestNameKey);
                s.Add(r);
            }
            input.Add(s);
            // Matches against the observation's PestNameRef; no match leaves the selection at -1.
            input.RadioSelected = fList.FindIndex(f => f.PestNameKey == ff.PestNameRef);
            input.PrepareEvents();
        }

        public onSelected NameRefSelected { get { return input.NameRefSelected; } set { input.NameRefSelected += value; } }
        public string NameRefValue { get { return input.NameRefValue; } set { input.NameRefValue = value; } }
        public element GetElement()
        {
            return input.GetElement();
        }
    }

    public partial class PortableIrrigatingElement<rootelement, element, view, section, portableviewcontroller, stringelement, uiview, validatedentryelement, numericelement, dismissablerootelement, radiogroup, radioelement, multilinesection, messagebox, stringelementglassbutton>  where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
                                                                                                                                                                                                                   where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
                                                                                                                                                                                                                   where portableviewcontroller : IPortableViewController<rootelement>, new()
                                                                                                                                                                                                                   where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
                                                                                                                                                                                                                   where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
                                                                                                                                                                                                                   where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new()
                                                                                                                                                                                                                   where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
                                                                                                                                                                                                                   where radiogroup : IRadioGroup, new()
                                                                                                                                                                               where radioelement : element, IRadioElement, new()
                                                                                                                                                                               where multilinesection : section, IMultilineSection<element>, new()
                                                                                                                                                                               where messagebox : IMessageBox, new()
    {
        // The irrigation record that the entry handlers write into.
        FMProXml.fmx201701.Irrigating i;
        // The operation whose update flags are raised whenever any irrigation field is edited.
        FMProXml.fmx201701.Operation o;
        validatedentryelement description;
        numericelement area;
        numericelement rate;
        multilinesection notes;
        DistanceOrVolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> unit1;
        TimeOrAreaUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> unit2;
        numericelement amount;
        VolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> amountUnit;
        validatedentryelement waterSource;
        validatedentryelement method;
        // Root element holding this editor's sections; it is created in the constructor and
        // Cancel, Caption and myViewController all act on it.
        rootelement r;
        bool calculAmount = false, calculRate = false;
        decimal previousRate;
        messagebox mb;

        // Clears the root's contents before deactivating its view controller, passing true to
        // DeactivateController.
        public void Cancel()
        {
            r.Clear();
            r.myViewController.DeactivateController(true);
        }
        // The returned delegate ignores its argument and always returns true, so this editor never
        // blocks a save; edits have already been copied into the record as each entry ended.
        public SaveDelegate Validate()
        {
            return new SaveDelegate(close =>
            {
                return true;
            });
        }
        // Both flags are set together, so the operation is marked updated and that marker is also
        // flagged as present.
        void OperationUpdated()
        {
            o.update = true;
            o.updateSpecified = true;
        }
        // Subscribes every entry and unit element to its handler; the fields must all be assigned
        // first, and calling this more than once subscribes each handler again, so each edit would
        // be applied repeatedly.
        public void BuildValidateAndSaveDelegate()
        {
            description.EntryEnded += Description_EntryEnded;
            area.EntryEnded += Area_EntryEnded;
            rate.EntryEnded += Rate_EntryEnded;
            notes.EntryEnded += Notes_EntryEnded;
            unit1.UnitSelected += Unit1_UnitSelected;
            unit2.UnitSelected += Unit2_UnitSelected;
            amount.EntryEnded += Amount_EntryEnded;
            amountUnit.UnitSelected += AmountUnit_UnitSelected;
            waterSource.EntryEnded += WaterSource_EntryEnded;
            method.EntryEnded += Method_EntryEnded;
        }
               
        stringelement areaUnitElement;

        // Only the root element and the message box are created here; the record, operation and
        // entry fields stay null until assigned.
        public PortableIrrigatingElement()
        {
            r = new rootelement();
            mb = new messagebox();
        }

        // Copies the description into the record as soon as editing ends, then flags the operation
        // as updated.
        private void Description_EntryEnded(object sender, EventArgs e)
        {
            i.Description = description.Value;
            OperationUpdated();
        }

        // Copies the notes value into the record and flags the operation.
        private void Notes_EntryEnded(object sender, EventArgs e)
        {
            i.Notes = notes.Value;
            OperationUpdated();
        }

        // Copies the water source into the record and flags the operation.
        private void WaterSource_EntryEnded(object sender, EventArgs e)
        {
            i.WaterSource = waterSource.Value;
            OperationUpdated();
        }

        // Copies the method into the record and flags the operation.
        private void Method_EntryEnded(object sender, EventArgs e)
        {
            i.Method = method.Value;
            OperationUpdated();
        }

        // Gives callers the root element so they can place this editor in their own view.
        public rootelement GetRootElement()
        {
            return r;
        }
        // Reads and writes the root element's controller, which Cancel later deactivates.
        public portableviewcontroller myViewController { get { return r.myViewController; } set { r.myViewController = value; } }

        // Caption is stored on the root element rather than in a field of this class.
        public string Caption
        {
            get
            {
                return r.Caption;
            }

            set
            {
                r.Caption = value;
            }
        }
    }
}
