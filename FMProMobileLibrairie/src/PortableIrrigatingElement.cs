/*
 * Edits i, an Irrigating record that belongs to o, an Operation. Init sets both and the caption,
 * and BuildTable builds the editors from them. The entry-ended handlers keep area, rate and amount
 * consistent in i. previousRate remembers the last rate, so a rate entry that has not changed does
 * nothing. The unit handlers create i's unit holders on first use, and every handler ends with
 * OperationUpdated.
 */
using System;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    public partial class PortableIrrigatingElement<rootelement, element, view, section, portableviewcontroller, stringelement, uiview, validatedentryelement, numericelement, dismissablerootelement, radiogroup, radioelement, multilinesection, messagebox, stringelementglassbutton>
    {
        public PortableIrrigatingElement(Irrigating fe, Operation parent) : this()
        {
            Init(fe, parent);
        }

        public void Init(Irrigating fe, Operation parent)
        {
            i = fe;
            o = parent;
            r.Caption = strings.Get("Irrigating");
        }

        /// <summary>
        /// The irrigating's screen. Rate times area gives the amount, and a new amount gives the
        /// rate back over the same area.
        /// </summary>
        public void BuildTable()
        {
            r.Clear();
            description = new validatedentryelement();
            description.Init(strings.Get("Description"), i.Description, 1, 30, true, false);
            areaUnitElement = new stringelement();
            // The area's unit label is the parent operation's area unit; this record has no area
            // unit of its own.
            areaUnitElement.Init("", o.TotalAreaUnit.Item.Value);
            area = new numericelement();
            area.Init(strings.Get("Area"), i.Area ?? 0, 0, 999999999.99m, r.myViewController, areaUnitElement);
            unit1 = new DistanceOrVolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("Rate"), i.RateUnit1);
            unit2 = new TimeOrAreaUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("Rate"), i.RateUnit2);
            stringelement rateUnit = new stringelement();
            rateUnit.Init("", r.myViewController, unit1.GetRootElement(), unit2.GetRootElement());
            // The rate shown is amount over area, rounded to four places, so amount 10 over area 4
            // gives 2.5. A null or zero area gives 0, and so does a null amount with a positive
            // area.
            previousRate = i.Area > 0 ? Math.Round((i.Amount ?? 0) / i.Area.Value, 4) : 0;
            rate = new numericelement();
            rate.Init(strings.Get("Rate"), previousRate, 0, 999999999.99m, r.myViewController, rateUnit);
            amountUnit = new VolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("AmountUnit"), i.AmountUnit);
            amount = new numericelement();
            amount.Init(strings.Get("Amount"), i.Amount ?? 0, 0, 999999999.99m, r.myViewController, amountUnit.GetRootElement());
            waterSource = new validatedentryelement();
            waterSource.Init(strings.Get("WaterSource"), i.WaterSource, 0, 30);
            method = new validatedentryelement();
            method.Init(strings.Get("ApplicationMethod"), i.Method, 0, 30);
            notes = new multilinesection();
            notes.Init(strings.Get("Notes"), i.Notes, 1, 32767, Settings.multilineMaxLine, false, true);

            section head = new section();
            head.Caption = strings.Get("Irrigating");
            r.Add(head);
            r.Add(description.GetSection());
            r.Add(area.GetSection());
            r.Add(rate.GetSection());
            r.Add(amount.GetSection());
            r.Add(waterSource.GetSection());
            r.Add(method.GetSection());
            r.Add(notes);
            BuildValidateAndSaveDelegate();
        }

        private void Area_EntryEnded(object sender, EventArgs e)
        {
            // A new area keeps the rate and recomputes the amount: rate 2.5 with area 6 gives 15,
            // which is written to i and shown in the amount field.
            i.Area = area.decimalValue;
            i.Amount = rate.decimalValue * area.decimalValue;
            amount.decimalValue = i.Amount.Value;
            OperationUpdated();
        }

        private void Rate_EntryEnded(object sender, EventArgs e)
        {
            // Leaving the rate field without changing it leaves the amount alone.
            if (rate.decimalValue == previousRate)
                return;
            previousRate = rate.decimalValue;
            i.Amount = rate.decimalValue * area.decimalValue;
            amount.decimalValue = i.Amount.Value;
            OperationUpdated();
        }

        private void Amount_EntryEnded(object sender, EventArgs e)
        {
            // A new amount is stored as entered and gives the rate back: amount 15 over area 4
            // gives 3.75. With an area of 0, the rate keeps its old value.
            i.Amount = amount.decimalValue;
            if (area.decimalValue > 0)
            {
                previousRate = Math.Round(amount.decimalValue / area.decimalValue, 4);
                rate.decimalValue = previousRate;
            }
            OperationUpdated();
        }

        private void Unit1_UnitSelected()
        {
            // The holder is created on the first choice; the chooser's type decides whether a
            // volume or a distance unit is stored.
            if (i.RateUnit1 == null)
                i.RateUnit1 = new AnyVolumeOrDistance();
            if (unit1.type == UnitType2.VolumeUnit)
                i.RateUnit1.Item = unit1.VolumeUnitValue;
            else
                i.RateUnit1.Item = unit1.DistanceUnitValue;
            OperationUpdated();
        }

        private void Unit2_UnitSelected()
        {
            // The second part of the rate works the same way, holding either an area or a time
            // unit.
            if (i.RateUnit2 == null)
                i.RateUnit2 = new AnyAreaOrTime();
            if (unit2.type == UnitType2.AreaUnit)
                i.RateUnit2.Item = unit2.AreaUnitValue;
            else
                i.RateUnit2.Item = unit2.TimeUnitValue;
            OperationUpdated();
        }

        private void AmountUnit_UnitSelected()
        {
            // Created on the first choice, then given the chosen volume unit.
            if (i.AmountUnit == null)
                i.AmountUnit = new AnyVolume();
            i.AmountUnit.Item = amountUnit.UnitValue;
            OperationUpdated();
        }
    }
}
