/*
 * Builds an fmx201602 Irrigating from the old one, copying plain values and converting the amount
 * unit and the two rate unit values through their own Convert overloads; null input yields null,
 * so a missing irrigation stays missing.
 */
using System;

namespace FMProXml.fmx201602
{
    public static class IrrigatingExtensions
    {
        public static Irrigating Convert(this FMProXml.fmx201601.Irrigating objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new Irrigating
            {
                Description = objOld.Description,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                RateUnit1 = objOld.RateUnit1.Convert(),
                RateUnit2 = objOld.RateUnit2.Convert(),
                WaterSource = objOld.WaterSource,
                Method = objOld.Method,
                Notes = objOld.Notes,
            };
        }
    } /* IrrigatingExtensions */
}
