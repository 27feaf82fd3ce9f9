/*
 * Converts an irrigation record from fmx201303 to fmx201401, copying its values and mapping the
 * amount unit and both rate units through their unit Convert overloads; null input gives null.
 */
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;

namespace FMProXml.fmx201401
{
    public static class IrrigatingExtensions
    {
        public static RES.Irrigating Convert(this YEF.Irrigating objOld)
        {
            if (objOld == null)
                return null;

            return new RES.Irrigating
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
