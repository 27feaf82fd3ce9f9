/*
 * Maps an fmx201401 irrigating activity to the fmx201402 type. Description, area, amount, water
 * source, method and notes are copied unchanged, and each of the three unit fields goes through
 * UnitTypeExtensions.Convert; a null input gives null.
 */
using System;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class IrrigatingExtensions
    {
        public static Irrigating Convert(this fmx201401.Irrigating objOld)
        {
            if (objOld == null) return null;

            return new Irrigating()
            {
                Description = objOld.Description,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = UnitTypeExtensions.Convert(objOld.AmountUnit),
                RateUnit1 = UnitTypeExtensions.Convert(objOld.RateUnit1),
                RateUnit2 = UnitTypeExtensions.Convert(objOld.RateUnit2),
                WaterSource = objOld.WaterSource,
                Method = objOld.Method,
                Notes = objOld.Notes
            };
        }
    }
}
