/*
 * Turns an fmx201503 irrigation record into the fmx201601 type, or null for null input. Text and
 * number fields copy over unchanged, while the amount unit and both rate units pass through their
 * own Convert overloads.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Xml.Serialization;

    public static class IrrigatingExtensions
    {
        public static Irrigating Convert(this fmx201503.Irrigating objOld)
        {
            if (objOld == null) return null;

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
