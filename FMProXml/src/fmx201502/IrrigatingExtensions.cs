/*
 * Maps an fmx201501 irrigating activity to fmx201502 by copying the descriptive fields and
 * converting the amount unit and both rate units. OperationExtensions calls it when an operation's
 * activity is irrigating, and a null source gives null.
 */
using System;

namespace FMProXml.fmx201502
{
    public static class IrrigatingExtensions
    {
        public static Irrigating Convert(this FMProXml.fmx201501.Irrigating objOld)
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
                Notes = objOld.Notes
            };
        }
    }
}
