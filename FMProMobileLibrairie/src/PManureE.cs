/*
 * Edits one manure entry of a manure spreading operation through a table of UI elements whose
 * concrete types are given as type parameters. The parameterless constructor creates the root
 * element; Init, called directly or through the other constructor, then deep-clones the record and
 * stores the area unit, callbacks and parent operation. BuildTable must run next to create the
 * area, rate and amount elements and wire their events. The delegate from ValiderEtSauvegarder
 * validates those elements, writes area, amount and unit into the clone and puts it into the
 * parent in place of the original, while Cancel and the row's delete action clear the screen
 * without saving.
 */
using FMProXml.fmx201701;
using System;
using System.Linq;
using System.Collections.Generic;

namespace FMProMobileLibrairie
{
    public class PManureE<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, stringelementglassbutton, messagebox>
            where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement> , new ()
            where section : ISection<element, uiview>, System.Collections.IEnumerable, new() where portableviewcontroller : IPortableViewController<rootelement> , new()
            where stringelement : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new ()
            where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<view, section, portableviewcontroller, stringelement, rootelement> , new () where radioelement : element, IRadioElement, new ()
            where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new ()
            where calculatedstringelement: element, ICalculatedStringElement<section, portableviewcontroller, dismissablerootelement>, new()
            where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
            where radiogroup : IRadioGroup, new()
            where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
            where messagebox : IMessageBox, new()
    {
        // Working copy that the screen edits; set in Init to a deep clone of the record passed in.
        public FMProXml.fmx201701.ManureSpreadingManure ManureSpreadingManure;
        // The record exactly as passed to Init; Save never writes to it, and it is what gets
        // removed from the parent and reported on delete.
        public ManureSpreadingManure ManureSpreadingManureOriginal;

        stringelement ma;

        numericelement rate;

        calculatedstringelement amount;
        WeightOrVolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> amountUnit;

        numericelement area;

        // Parent operation whose manure list receives the saved clone.
        FMProXml.fmx201701.ManureSpreading fertilizing;
        public delegate void RemoveAManure(FMProXml.fmx201701.ManureSpreadingManure f);
        RemoveAManure WhenRemoveAManure;

        public delegate void UpdateAManure(PManureE<rootelement, element, view, section, portableviewcontroller, stringelement, inputnamerefelement, uiview, radioelement, numericelement, calculatedstringelement, dismissablerootelement, radiogroup, stringelementglassbutton, messagebox> f);
        UpdateAManure WhenUpdateAManure;

        // Root element owned by this editor, created in the parameterless constructor before Init
        // touches its caption.
        rootelement r;
        messagebox mb;
        stringelement areaUnitElement;
        stringelement rateUnitElement;

        // Rate is checked first and the check short-circuits, so area is only validated when rate
        // passes.
        private bool Validate()
        {
            if (!rate.Validate())
                return false;


            if (!area.Validate())
                return false;

            return true;
        }

        // Amount is stored as rate times area rather than read from the calculated field. For
        // example, rate 50 with area 12 stores Amount 600.
        private void Save()
        {
            ManureSpreadingManure.Area = area.decimalValue;
            ManureSpreadingManure.Amount = rate.decimalValue * ManureSpreadingManure.Area;

            // If the selected unit value is null, or the type is neither volume nor weight,
            // AmountUnit.Item keeps its previous value.
            switch (amountUnit.type)
            {
                case UnitType2.VolumeUnit:
                    if (amountUnit.VolumeUnitValue != null)
                        ManureSpreadingManure.AmountUnit.Item = amountUnit.VolumeUnitValue;
                    break;
                case UnitType2.WeightUnit:
                    if (amountUnit.WeightUnitValue != null)
                        ManureSpreadingManure.AmountUnit.Item = amountUnit.WeightUnitValue;
                    break;
            }
        }

        // The returned delegate yields false without saving when validation fails. On success it
        // replaces the original with the clone in the parent, and only when its argument is true
        // does it clear and close the screen.
        public SaveDelegate ValiderEtSauvegarder()
        {
            return del => 
            {
                if (Validate())
                {
                    Save();
                    fertilizing.RemoveManureSpreadingManure(ManureSpreadingManureOriginal);
                    fertilizing.AddManureSpreadingManure(ManureSpreadingManure);
                    if (del)
                    {
                        r.Clear();
                        r.myViewController.DeactivateController(true);
                    }
                    return true;
                }
                else
                    return false;
            };
        }
        // Discards edits simply by closing; the clone is dropped and the parent still holds the
        // original.
        public void Cancel()
        {
            r.Clear();
            r.myViewController.DeactivateController(true);
        }

        // Only wires event handlers and relies on BuildTable having created rate, area, amount and
        // amountUnit. shownAmount is a local captured by both EntryEnded handlers, so they share
        // one record of the last displayed amount.
        private void BuildValidateAndSaveDelegate()
        {
            // Recomputes the displayed amount from the current rate and area, comparing against
            // the amount shown so the field is refreshed only when the product differs. The area
            // handler below does the same when the area changes.
            decimal shownAmount = ManureSpreadingManure.Amount;
            rate.EntryEnded += (x, y) =>
            {
                decimal a = shownAmount;
                decimal b = rate.decimalValue * area.decimalValue;
                if (a != b)
                {
                    amount.SetValueAndUpdate(b);
                    shownAmount = b;
                }
            };


            // Rebuilds the rate unit caption as the chosen amount unit over the operation's area
            // unit, for example a volume unit followed by a slash and the area unit; other unit
            // types leave the caption unchanged.
            amountUnit.UnitSelected += () =>
            {
                switch (amountUnit.type)
                {
                    case UnitType2.VolumeUnit:
                        rateUnitElement.SetValue(amountUnit.VolumeUnitValue.Value + "/" + areaUnit);
                        break;
                    case UnitType2.WeightUnit:
                        rateUnitElement.SetValue(amountUnit.WeightUnitValue.Value + "/" + areaUnit);
                        break;
                    default:
                        break;
                }
            };

            area.EntryEnded += (sender, e) =>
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

        
        // Area unit of the operation, set in Init and used in the captions built by Init,
        // BuildTable and the unit handler.
        string areaUnit = "";

        // The callback gets the record passed to Init, not the edited clone.
        private void DeleteManure()
        {
            r.Caption = "";
            r.Clear();
            if (WhenRemoveAManure != null)
                WhenRemoveAManure(ManureSpreadingManureOriginal);
        }

        // Requires Init to have run first, because it reads the clone and areaUnit. Each call
        // clears the root and creates new elements, so the earlier elements and their handlers are
        // no longer used.
        public void BuildTable()
        {
            r.Clear();
            r.Caption = "";
            ma = new stringelement();
            ma.Init(strings.Get("Manure").ToUpper(), ManureSpreadingManure.ManureAndCropYearNameRef);
            r.Add(ma.GetSection());
            // Any non-null IsLiquid value on the manure's setup entry limits the unit choice to
            // volume; a null value limits it to weight.
            if (Settings.currentFarm.Setup.FindManureByNameRef(
                            ManureSpreadingManure.ManureAndCropYearNameRef).IsLiquid != null)
                amountUnit = new WeightOrVolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("AmountUnit"),
                    ManureSpreadingManure.AmountUnit, WeightOrVolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>.WeightOrVolumeSelection.VolumeOnly);
            else
                 amountUnit = new WeightOrVolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("AmountUnit"),
                    ManureSpreadingManure.AmountUnit, WeightOrVolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>.WeightOrVolumeSelection.WeightOnly);
            
            area = new numericelement();
            areaUnitElement = new stringelement();
            rateUnitElement = new stringelement();
            rate = new numericelement();
            amount = new calculatedstringelement();

            section s;

            areaUnitElement.Init("", areaUnit);
            area.Init(strings.Get("Area"), ManureSpreadingManure.Area, 0.99m, 999999999.99m, r.myViewController, areaUnitElement, false, 0, false, false);
            rateUnitElement.Init("", ManureSpreadingManure.AmountUnit + "/" + areaUnit);

            // The starting rate is derived from the stored totals, e.g. Amount 500 over Area 10
            // gives 50; a zero area gives 0 to avoid division by zero.
            rate.Init(strings.Get("Rate"), ManureSpreadingManure.Area > 0 ? ManureSpreadingManure.Amount / ManureSpreadingManure.Area : 0, 0, 999999999999.9999m, r.myViewController, rateUnitElement, false, 0, false, false);
            amount.Init(strings.Get("Amount"), ManureSpreadingManure.Amount, 4, r.myViewController, amountUnit.GetRootElement());

            s = new section();
            s.Caption = strings.Get("Details");
            r.Add(s);
            r.Add(area.GetSection());
            r.Add(rate.GetSection());
            // GetSectionUnique is called on the unit element's root only when running on iOS; its
            // result is not used here.
            if (Settings.ios)
                amountUnit.GetRootElement().GetSectionUnique();
            r.Add(amount.GetSection());

            BuildValidateAndSaveDelegate();
        }
        // Chains to the parameterless constructor so the root element exists before Init sets its
        // caption and delete action.
        public PManureE(ManureSpreadingManure ffe, ManureSpreading parent, bool createdByApp, UpdateAManure whenUpdate, RemoveAManure whenRemove, string operationAreaUnit)
            : this()
        {
            Init(ffe, parent, createdByApp, whenUpdate, whenRemove, operationAreaUnit);
        }

        public void Init(ManureSpreadingManure ffe, ManureSpreading parent, bool createdByApp, UpdateAManure whenUpdate, RemoveAManure whenRemove, string operationAreaUnit)
        {
            areaUnit = operationAreaUnit;
            // Caption shows the rate rounded to two decimals, e.g. Amount 100 over Area 3 gives
            // 33.33; a zero area shows 0.
            r.Caption = ffe.ManureAndCropYearNameRef + " (" + Math.Round((ffe.Area > 0 ? ffe.Amount / ffe.Area : 0), 2) + " " + ffe.AmountUnit + "/" + areaUnit + ")";
            r.CanEdit = true;
            r.Delete = delegate() { DeleteManure(); };
            WhenRemoveAManure = whenRemove;
            WhenUpdateAManure = whenUpdate;
            // Edits go to a deep clone, so that Cancel leaves the operation's record untouched.
            ManureSpreadingManure = Clone.DeepClone(ffe);
            ManureSpreadingManureOriginal = ffe;
            // A zero area is replaced by the current field's total area for the latest crop year,
            // and a null total becomes 0. First() throws InvalidOperationException when no crop
            // year or no land entry for the current field matches.
            if (ManureSpreadingManure.Area == 0)
            {
                decimal? totalarea = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear)
                    .First().PerYearSetup.Level2LandAndCropYear.Where(l2lcy => l2lcy.Level2LandNameRef == Settings.currentField.Level2LandNameKey)
                    .First().TotalArea;
                ManureSpreadingManure.Area = totalarea != null ? (decimal)totalarea : 0;
            }
            fertilizing = parent;
        }

        public PManureE()
        {
            r = new rootelement();
            mb = new messagebox();
        }


        public virtual rootelement GetRootElement()
        {
            return r;
        }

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
