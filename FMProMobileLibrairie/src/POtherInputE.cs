/*
 * Builds and runs an edit screen for one other-operation input: a root element holding the input
 * name, an area field, a rate field and a calculated amount with its unit. Init, or the
 * constructor with parameters, deep-clones the given input into OtherOperationOtherInput and keeps
 * the given object as the original. If the area is zero, it is filled from the current field's
 * total area. BuildTable then creates the elements and wires their events; the elements take
 * whatever r.myViewController holds at that moment. Editing rate or area recomputes the amount,
 * and the save delegate writes the clone back into the parent operation in place of the original.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    /// <summary>
    /// The type parameters let one body of logic drive platform-specific element types; most of
    /// them require new() so the class can create its own elements.
    /// </summary>
    public class POtherInputE<
    rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview,
    radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, stringelementglassbutton, messagebox
    >

    where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
    where section : ISection<element, uiview>, System.Collections.IEnumerable, new()
    where portableviewcontroller : IPortableViewController<rootelement>, new()
    where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
    where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
    where radioelement : element, IRadioElement, new()
    where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new()
    where calculatedstringelement : element, ICalculatedStringElement<section, portableviewcontroller, dismissablerootelement>, new()
    where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
    where radiogroup : IRadioGroup, new()
    where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
    where messagebox : IMessageBox, new()
    {
        // Working copy edited by the screen; since it is a deep clone, the original input is
        // untouched until a save replaces it in the parent.
        public OtherOperationInput OtherOperationOtherInput = null;
        // It is also what the delete callback receives, so the caller gets back the object it
        // handed in.
        public OtherOperationInput OtherOperationOtherInputOriginal = null; // correspond à l'OtherInput externe dans le contexte edit du PEOP

        // Appended after "/" in the row caption and in the rate unit label.
        private string areaUnit = "";

        // These fields are only assigned in BuildTable, so Validate, Save and the event handlers
        // rely on it having run.
        stringelement oi = default(stringelement);
        numericelement rate = default(numericelement);
        calculatedstringelement amount = default(calculatedstringelement);
        WeightVolumeOrOtherUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> amountUnit = null;
        numericelement area = default(numericelement);

        // Parent operation whose list of inputs has the original swapped for the clone on save.
        private OtherOperation otherOperation;

        public delegate void RemoveAOtherInput(OtherOperationInput f);
        // Called with the original input when the row is deleted.
        RemoveAOtherInput WhenRemoveAOtherInput;
        public delegate void UpdateAOtherInput(POtherInputE<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview,
            radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, stringelementglassbutton, messagebox> f);
        // Called with this editor after each Save has written the clone.
        UpdateAOtherInput WhenUpdateAOtherInput;

        // Serves both as the edit screen and as the row shown to the caller, through its Caption,
        // CanEdit and Delete.
        rootelement r = new rootelement();
        messagebox mb = new messagebox();

        // Unit labels attached to the area and rate fields; the rate label is rewritten whenever
        // the amount unit changes.
        stringelement areaUnitElement = default(stringelement);
        stringelement rateUnitElement = default(stringelement);

        // Only rate and area are checked; the amount is derived from them, so it needs no check of
        // its own.
        private bool Validate()
        {
            if (!rate.Validate())
                return false;
            if (!area.Validate())
                return false;
            return true;
        }

        // Area is stored first because Amount reads it back: rate 2.5 and area 40 store Amount
        // 100, whatever the amount field shows.
        private void Save()
        {
            OtherOperationOtherInput.Area = area.decimalValue;

            OtherOperationOtherInput.Amount = rate.decimalValue * OtherOperationOtherInput.Area;

            // Only the value for the selected unit type is copied, and only when it is non-null;
            // otherwise AmountUnit.Item keeps its previous value.
            switch (amountUnit.type)
            {
                case FMProXml.fmx201701.UnitType2.WeightUnit:
                    if (amountUnit.WeightUnitValue != null)
                        OtherOperationOtherInput.AmountUnit.Item = amountUnit.WeightUnitValue;
                    break;
                case FMProXml.fmx201701.UnitType2.VolumeUnit:
                    if (amountUnit.VolumeUnitValue != null)
                        OtherOperationOtherInput.AmountUnit.Item = amountUnit.VolumeUnitValue;
                    break;
                case FMProXml.fmx201701.UnitType2.OtherUnit:
                    if (amountUnit.OtherUnitValue != null)
                        OtherOperationOtherInput.AmountUnit.Item = amountUnit.OtherUnitValue;
                    break;
            }

            if (WhenUpdateAOtherInput != null)
                WhenUpdateAOtherInput(this);
        }

        // The returned delegate returns false and writes nothing when validation fails, and
        // returns true after a successful save.
        public SaveDelegate ValiderEtSauvegarder()
        {
            return new SaveDelegate(delegate (bool close)
            {
                if (Validate())
                {
                    Save();

                    // Removing the original and then adding the clone replaces the entry in the
                    // parent list, because the clone is a separate object from the one the parent
                    // holds.
                    otherOperation.RemoveOtherOperationOtherInput(OtherOperationOtherInputOriginal);
                    otherOperation.AddOtherOperationOtherInput(OtherOperationOtherInput);
                    
                    // With close false, the screen stays open after saving.
                    if (close)
                    {
                        r.Clear();
                        r.myViewController.DeactivateController(true);
                    }
                    
                    return true;
                }
                return false;
            }
            );
        }

        // The clone is simply dropped, so the parent keeps the original unchanged.
        public void Cancel()
        {                        
            r.Clear();
            r.myViewController.DeactivateController(true);
        }

        private void BuildValidateAndSaveDelegate()
        {
            // Captured local shared by both entry handlers; it starts at the saved Amount and
            // tracks the last value pushed to the amount field.
            decimal shownAmount = OtherOperationOtherInput.Amount;
            rate.EntryEnded += delegate (object sender, EventArgs e)
            {
                // The amount field is refreshed only when rate times area differs from the amount
                // it shows.
                decimal a = shownAmount;
                // For example, rate 1.5 and area 20 give 30, which is pushed only if 30 is not
                // already shown.
                decimal b = rate.decimalValue * area.decimalValue;
                if (a != b)
                {
                    amount.SetValueAndUpdate(b);
                    shownAmount = b;
                }
            };            

            // Rebuilds the rate label as the chosen amount unit, then "/", then the area unit; any
            // other unit type leaves the label unchanged.
            amountUnit.UnitSelected += delegate ()
            {
                switch (amountUnit.type)
                {
                    case FMProXml.fmx201701.UnitType2.WeightUnit:
                        rateUnitElement.SetValue(amountUnit.WeightUnitValue.Value + "/" + areaUnit);
                        break;
                    case FMProXml.fmx201701.UnitType2.VolumeUnit:
                        rateUnitElement.SetValue(amountUnit.VolumeUnitValue.Value + "/" + areaUnit);
                        break;
                    case FMProXml.fmx201701.UnitType2.OtherUnit:
                        rateUnitElement.SetValue(amountUnit.OtherUnitValue.Value + "/" + areaUnit);
                        break;
                    default: return;
                }
            };

            // Mirrors the rate handler, so finishing an edit in either field refreshes the amount.
            area.EntryEnded += delegate (object sender, EventArgs e)
            {
                decimal a = shownAmount;
                decimal b = rate.decimalValue * area.decimalValue;
                if (a != b)
                {
                    amount.SetValueAndUpdate(b);
                    shownAmount = b;
                }
            };
        }

        // Clears the row's caption and content, then passes the original rather than the clone, so
        // the caller can find the object it holds.
        private void DeleteOtherInput()
        {
            r.Caption = "";
            r.Clear();
            if (WhenRemoveAOtherInput != null)
                WhenRemoveAOtherInput(OtherOperationOtherInputOriginal);
        }

        // Clears and rebuilds everything; the sections are added in this order: input name, a
        // "Details" header, area, rate, amount.
        public void BuildTable()
        {
            r.Clear();
            r.Caption = "";
            
            oi = new stringelement();
            oi.Init(strings.Get("OtherInput").ToUpper(), OtherOperationOtherInput.OtherInputAndCropYearNameRef);
            r.Add(oi.GetSection());

            area = new numericelement();
            areaUnitElement = new stringelement();
            areaUnitElement.Init("", areaUnit);

            rateUnitElement = new stringelement();
            rateUnitElement.Init("", OtherOperationOtherInput.AmountUnit + "/" + areaUnit);

            rate = new numericelement();
            amount = new calculatedstringelement();

            amountUnit = new WeightVolumeOrOtherUnitElement<dismissablerootelement, radiogroup, element,
                radioelement, section, uiview>(strings.Get("AmountUnit"), OtherOperationOtherInput.AmountUnit);

            // Area is limited to 0.99 through 999999999.99, while the rate allows 0.
            area.Init(strings.Get("Area"), OtherOperationOtherInput.Area, (decimal)0.99, (decimal)999999999.99, r.myViewController, areaUnitElement, false, 0, false, false);
            // The rate is not stored, so it is derived as Amount / Area, with 0 when the area is
            // not positive: amount 100 over area 40 gives 2.5.
            rate.Init(strings.Get("Rate"), OtherOperationOtherInput.Area > 0 ? OtherOperationOtherInput.Amount/ OtherOperationOtherInput.Area : 0, 0, 999999999999.9999m, r.myViewController, rateUnitElement, false, 0, false, false);
            // The amount field is given the unit chooser's root element as its unit.
            amount.Init(strings.Get("Amount"), OtherOperationOtherInput.Amount, 4, r.myViewController, amountUnit.GetRootElement());

            var sectionTemp = new section();
            sectionTemp.Caption = strings.Get("Details");
            r.Add(sectionTemp);

            r.Add(area.GetSection());

            r.Add(rate.GetSection());
            if (Settings.ios)
            {
                amountUnit.GetRootElement().GetSectionUnique();
            }
            r.Add(amount.GetSection());

            // Wired last because the handlers use the rate, area, amount and amountUnit fields
            // created above.
            BuildValidateAndSaveDelegate();
        }

        // Performs the same setup as Init, for callers that construct the editor directly.
        public POtherInputE(OtherOperationInput ffe, OtherOperation parent, bool createdByApp,
            UpdateAOtherInput whenUpdateAOtherInput,
            RemoveAOtherInput whenRemoveAOtherInput, string operationAreaUnit)
        {            
            areaUnit = operationAreaUnit;

            // The caption shows the rate rounded to two decimals, for example 100 / 30 as 3.33. It
            // is built from the given input before the area is filled, so a zero area shows 0.
            r.Caption = ffe.OtherInputAndCropYearNameRef + " (" + Math.Round((ffe.Area > 0 ? ffe.Amount / ffe.Area : 0), 2) + " " + ffe.AmountUnit + "/" + areaUnit + ")";
            r.CanEdit = true;
            r.Delete = delegate()
            {
                DeleteOtherInput();
            };

            WhenRemoveAOtherInput = whenRemoveAOtherInput;
            WhenUpdateAOtherInput = whenUpdateAOtherInput;

            this.OtherOperationOtherInput = Clone.DeepClone(ffe);
            OtherOperationOtherInputOriginal = ffe;

            // Looks up the crop year matching latestCropYear, then the current field's land entry
            // within it. First throws InvalidOperationException if either lookup finds nothing,
            // and a null TotalArea leaves the area at 0.
            if (OtherOperationOtherInput.Area == 0)
            {
                decimal? totalarea =
                    Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear)
                    .First().PerYearSetup.Level2LandAndCropYear.Where(l2lcy => l2lcy.Level2LandNameRef == Settings.currentField.Level2LandNameKey)
                    .First().TotalArea;
                OtherOperationOtherInput.Area = totalarea != null ? (decimal)totalarea : 0;
            }

            this.otherOperation = parent;
        }

        // Satisfies the new() pattern; Init must follow before BuildTable.
        public POtherInputE()
        {            
        }

        public void Init(OtherOperationInput ffe, OtherOperation parent, bool createdByApp,
            UpdateAOtherInput whenUpdateAOtherInput,
            RemoveAOtherInput whenRemoveAOtherInput, string operationAreaUnit)
        {
            areaUnit = operationAreaUnit;

            // Same caption rule as the constructor: the rate rounded to two decimals, or 0 when
            // the given area is zero.
            r.Caption = ffe.OtherInputAndCropYearNameRef + " (" + Math.Round((ffe.Area > 0 ? ffe.Amount / ffe.Area : 0), 2) + " " + ffe.AmountUnit + "/" +areaUnit  + ")";
            r.CanEdit = true;
            r.Delete = delegate(){
                DeleteOtherInput();
            };

            WhenRemoveAOtherInput = whenRemoveAOtherInput;
            WhenUpdateAOtherInput = whenUpdateAOtherInput;

            this.OtherOperationOtherInput = Clone.DeepClone(ffe);
            OtherOperationOtherInputOriginal = ffe;

            // Same zero-area fill as the constructor, with the same exception when the crop year
            // or field is not found.
            if (OtherOperationOtherInput.Area == 0)
            {
                decimal? totalarea =
                    Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear)
                    .First().PerYearSetup.Level2LandAndCropYear.Where(l2lcy => l2lcy.Level2LandNameRef == Settings.currentField.Level2LandNameKey)
                    .First().TotalArea;
                OtherOperationOtherInput.Area = totalarea != null ? (decimal)totalarea : 0;
            }

            this.otherOperation = parent;
        }

        // Returns the same root that BuildTable fills and that Delete and Cancel clear.
        public virtual rootelement GetRootElement()
        {
            return r;
        }

        // Forwards to the root; BuildTable passes this controller to the area, rate and amount
        // fields.
        public virtual portableviewcontroller myViewController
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

        // Forwards to the root; Delete and BuildTable both reset it to an empty string.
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
