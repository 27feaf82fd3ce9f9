/*
 * Builds an editing form for one fertilizer entry of a fertilizing operation and writes the edits
 * back to that operation. Init copies the caller's record into a working clone and fills in a
 * default area; BuildTable then creates the form's elements from that clone and hooks their
 * events. The returned save delegate validates the form, copies the entered values into the clone
 * and replaces the original record with it in the parent operation. Callbacks tell the caller
 * about an update or a removal, and all form content lives in the single root element `r`.
 */
using System;
using System.Linq;
using FMProXml.fmx201701;
using System.Collections.Generic;

namespace FMProMobileLibrairie
{
    public class PortableFertilizerElement
        <
        rootelement,
        element,
        view,
        section,
        portableviewcontroller,
        stringelement,
        inputnamerefelement,
        uiview,
        radioelement,
        numericelement,
        calculatedstringelement,
        dismissablerootelement,
        radiogroup,
        validatedentryelement,
        stringelementglassbutton,
        messagebox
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
        where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
        where stringelementglassbutton : element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
        where messagebox : IMessageBox, new()
    {

        // Working copy that the form edits; it is filled from the form by Save and then put into
        // the parent operation in place of the original.
        public FertilizingFertilizer FertilizingFertilizer;

        // The caller's record as passed to Init; it is what gets removed from the parent on save
        // and what the removal callback receives.
        public FertilizingFertilizer FertilizingFertilizerOriginal;

        stringelement fe;
        numericelement rate;
        calculatedstringelement amount;
        WeightOrVolumeUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview> amountUnit;
        validatedentryelement lotNumber;
        numericelement area;
        Fertilizing fertilizing;

        rootelement r; // All views are built here

        messagebox mb;

        stringelement areaUnitElement;
        stringelement rateUnitElement;
        // Checks rate, then lot number, then area, and stops at the first failure, so later fields
        // are not validated once one fails.
        private bool Validate()
        {
            if (!rate.Validate())
            {
                return false;
            }
            if (!lotNumber.Validate())
            {
                return false;
            }


            if (!area.Validate())
            {
                return false;
            }

            return true;
        }
        private void Save()
        {
            // Amount is always recomputed as rate times area, so the clone is never left with an
            // amount that disagrees with them; for example, rate 2.5 and area 10 store 25.
            FertilizingFertilizer.Area = area.decimalValue;
			FertilizingFertilizer.Amount = rate.decimalValue * FertilizingFertilizer.Area;
			// A non-null IsLiquid selects the volume unit and a null one selects the weight unit,
			// matching the choice made in BuildTable; when the selector holds no value, the unit
			// already in the record is kept.
			if (Settings.currentFarm.Setup.FindFertilizerByNameRef (FertilizingFertilizer.FertilizerAndCropYearNameRef).IsLiquid != null) {
				if (amountUnit.VolumeUnitValue != null) {
					FertilizingFertilizer.AmountUnit.Item = amountUnit.VolumeUnitValue;
				}
			} else {
				if (amountUnit.WeightUnitValue != null) {
					FertilizingFertilizer.AmountUnit.Item = amountUnit.WeightUnitValue;
				}
			}
            FertilizingFertilizer.LotNumber = lotNumber.Value;


            if (WhenUpdateAFertilizer != null)
            {
                WhenUpdateAFertilizer(this);
            }

        }

        // Returns the save handler instead of running it, so the caller can decide when to invoke
        // it. On failure it returns false and changes nothing; on success it removes the original
        // from the parent and adds the clone, and when close is true it also empties and closes
        // the view.
        public SaveDelegate ValiderEtSauvegarder()
        {
            return delegate(bool close) {
                if (Validate())
                {
                    Save();

                    fertilizing.RemoveFertilizingFertilizer(FertilizingFertilizerOriginal);
                    fertilizing.AddFertilizingFertilizer(FertilizingFertilizer);

                    if (close)
                    {
                        r.Clear();
                        r.myViewController.DeactivateController(true);
                    }
                    return true;
                }
                else { return false; }
            };
        }

        // Closes the form without calling Save or touching the parent operation.
        public void Cancel()
        {
            r.Clear();
            r.myViewController.DeactivateController(true);
        }

        private void BuildValidateAndSaveDelegate()
        {
            // The displayed amount is held in this local variable, which both EntryEnded handlers
            // capture and share. It starts from the stored amount, so the first edit that changes
            // the product refreshes the display.
            decimal shownAmount = FertilizingFertilizer.Amount;
            rate.EntryEnded += delegate
            {

                // The comparison uses the amount shown, so the displayed amount is refreshed
                // whenever the entries give another total.
                decimal z = shownAmount;
                decimal y = rate.decimalValue * area.decimalValue;
                if (z != y)
                {
                    amount.SetValueAndUpdate(y);
                    shownAmount = y;
                }

            };
            // Keeps the rate's unit label in step with the chosen amount unit, written as the unit
            // followed by "/" and the operation's area unit; the same IsLiquid test as in Save
            // decides which unit is read.
            amountUnit.UnitSelected += delegate
            {
				if (Settings.currentFarm.Setup.FindFertilizerByNameRef (FertilizingFertilizer.FertilizerAndCropYearNameRef).IsLiquid != null) {
					rateUnitElement.SetValue (amountUnit.VolumeUnitValue.Value + "/" + areaUnit);
				} else {
					rateUnitElement.SetValue (amountUnit.WeightUnitValue.Value + "/" + areaUnit);
				}
            };
            area.EntryEnded += delegate
            {
                // Same check as for the rate: with rate 3 and area 4 the product is 12, and if 10
                // was displayed, the amount element is updated and 12 is recorded.
                decimal z = shownAmount;
                decimal y = rate.decimalValue * area.decimalValue;
                if (z != y)
                {
                    amount.SetValueAndUpdate(y);
                    shownAmount = y;
                }
            };
        }

        // Empties the view and then notifies the caller with the original record, not the clone,
        // so the caller can find the record in its own data.
        private void DeleteFertilizer()
        {
            r.Caption = "";
            r.Clear();

            
            if (WhenRemoveAFertilizer != null)
            {
                WhenRemoveAFertilizer(FertilizingFertilizerOriginal);
            }
        }

        // Rebuilds the whole form from the clone, so Init must have run first for the record and
        // area unit to be set. The event handlers are attached last because they need the elements
        // created here.
        public void BuildTable()
        {
            r.Clear();
            r.Caption = "";

            fe = new stringelement() { };
            fe.Init(strings.Get("Fertilizer").ToUpper(), FertilizingFertilizer.FertilizerAndCropYearNameRef);
            // The fertilizer name is shown in its own first section, above the editable fields.
            r.Add(fe.GetSection());
			if (Settings.currentFarm.Setup.FindFertilizerByNameRef (FertilizingFertilizer.FertilizerAndCropYearNameRef).IsLiquid != null) {
				amountUnit = new WeightOrVolumeUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview>(strings.Get("AmountUnit"),FertilizingFertilizer.AmountUnit,WeightOrVolumeUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview>.WeightOrVolumeSelection.VolumeOnly);
			} else {
				amountUnit = new WeightOrVolumeUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview>(strings.Get("AmountUnit"),FertilizingFertilizer.AmountUnit,WeightOrVolumeUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview>.WeightOrVolumeSelection.WeightOnly);
			}
            area = new numericelement();
            areaUnitElement = new stringelement();
            rateUnitElement = new stringelement();
            rate = new numericelement();
            amount = new calculatedstringelement();
            lotNumber = new validatedentryelement();

            areaUnitElement.Init("", areaUnit);
            area.Init(strings.Get("Area"), FertilizingFertilizer.Area, new decimal(99, 0, 0, false, 2), new decimal(1215752191, 23, 0, false, 2), r.myViewController, areaUnitElement, false, new decimal(0), false, false);
            rateUnitElement.Init("", FertilizingFertilizer.AmountUnit + "/" + areaUnit);
            // The starting rate is derived as amount divided by area, with 0 when the area is 0 so
            // that no division by zero happens.
            rate.Init(strings.Get("Rate"), FertilizingFertilizer.Area > 0 ? FertilizingFertilizer.Amount / FertilizingFertilizer.Area : 0, new decimal(0), new decimal(1874919423, 2328306, 0, false, 4), r.myViewController, rateUnitElement, false, new decimal(0), false, false);
            amount.Init(strings.Get("Amount"), FertilizingFertilizer.Amount, 4, r.myViewController, amountUnit.GetRootElement());
            lotNumber.Init(strings.Get("LotNumber"), FertilizingFertilizer.LotNumber, 1, 30,false,false);


            section a;
            // This section holds only the "Details" caption and serves as a heading before the
            // area, rate, amount and lot number sections.
            a = new section() { };
            a.Caption = strings.Get("Details");
            r.Add(a);

            r.Add(area.GetSection());

            r.Add(rate.GetSection());

            if (Settings.ios)
            {
                amountUnit.GetRootElement().GetSectionUnique();
            }

            r.Add(amount.GetSection());

            r.Add(lotNumber.GetSection());

            BuildValidateAndSaveDelegate();
        }

        // The operation's area unit, empty until Init sets it; it is used in the caption and in
        // the rate unit labels.
        private string areaUnit = "";

        // Chains to the parameterless constructor first, because Init writes to the root element
        // that constructor creates.
        public PortableFertilizerElement(FertilizingFertilizer ffe, Fertilizing parent, bool createdByApp, UpdateAFertilizer whenUpdate, RemoveAFertilizer whenRemove, string operationAreaUnit)
            : this()
        {
            Init(ffe, parent, createdByApp, whenUpdate, whenRemove, operationAreaUnit);
        }

        public void Init(FertilizingFertilizer ffe, Fertilizing parent, bool createdByApp, UpdateAFertilizer whenUpdate, RemoveAFertilizer whenRemove, string operationAreaUnit)
        {
            areaUnit = operationAreaUnit;
            // The caption shows the name and the rate rounded to two places, computed from the
            // caller's record before any default area is applied; for example, amount 25 over area
            // 10 shows 2.5, and an area of 0 shows 0.
            r.Caption = ffe.FertilizerAndCropYearNameRef + " (" + Math.Round((ffe.Area > 0 ? ffe.Amount / ffe.Area : 0), 2) + " " + ffe.AmountUnit + "/" + areaUnit + ")";
            r.CanEdit = true;
            r.Delete = delegate() { DeleteFertilizer(); };
            WhenRemoveAFertilizer = whenRemove;
            WhenUpdateAFertilizer = whenUpdate;
            // Edits go to a deep clone, so that Cancel leaves the operation's record untouched.
            FertilizingFertilizer = Clone.DeepClone(ffe);
            FertilizingFertilizerOriginal = ffe;
            // A record with no area takes the total area of the current field for the latest crop
            // year. First() throws if that crop year or field entry is not found, and a null total
            // area becomes 0.
            if (FertilizingFertilizer.Area == 0)
            {
                decimal? totalarea = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear)
                    .First().PerYearSetup.Level2LandAndCropYear.Where(l2lcy => l2lcy.Level2LandNameRef == Settings.currentField.Level2LandNameKey)
                    .First().TotalArea;
                FertilizingFertilizer.Area = totalarea != null ? (decimal)totalarea : 0;
            }
            fertilizing = parent;
        }

        public PortableFertilizerElement()
        {


            r = new rootelement(); // All views are built here
            mb = new messagebox();
        }

        // Gives the caller the root element that holds all of the form's content, so it can be
        // shown.
        public virtual rootelement GetRootElement()
        {
            return r;
        }

        // Callback type for a removal; it receives the caller's original record.
        public delegate void RemoveAFertilizer(FertilizingFertilizer f);

        private RemoveAFertilizer WhenRemoveAFertilizer;

        // Callback type for an update; it receives this whole element after Save has written the
        // form into the clone.
        public delegate void UpdateAFertilizer(PortableFertilizerElement
		<rootelement,
		element,
		view,
		section,
		portableviewcontroller,
		stringelement,
		inputnamerefelement,
		uiview,
		radioelement,
		numericelement,
		calculatedstringelement,
		dismissablerootelement,
		radiogroup,
		validatedentryelement,
		stringelementglassbutton,
		messagebox
		> f);

        private UpdateAFertilizer WhenUpdateAFertilizer;

        // Forwards to the root element's view controller, which the form elements use and which
        // gets deactivated when the form closes.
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

        // Forwards to the root element's caption, which Init sets and which BuildTable and
        // DeleteFertilizer clear.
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
