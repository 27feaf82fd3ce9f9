/*
 * Copies an irrigation event into the fmx201303 type. Each value keeps its Specified flag, and the
 * amount unit and both parts of the rate unit are converted through UnitExtensions.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class IrrigatingExtensions
    {
        /// <summary>
        /// RateUnit1 and RateUnit2 are converted separately. Description, WaterSource, Method and
        /// Notes are copied unchanged.
        /// </summary>
        public static fmx201303.Irrigating Convert(this fmx201302.Irrigating objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.Irrigating()
            {
                Description = objOld.Description,
                Area = objOld.Area,
                AreaSpecified = objOld.AreaSpecified,
                Amount = objOld.Amount,
                AmountSpecified = objOld.AmountSpecified,
                AmountUnit = UnitExtensions.Convert(objOld.AmountUnit),
                RateUnit1 = UnitExtensions.Convert(objOld.RateUnit1),
                RateUnit2 = UnitExtensions.Convert(objOld.RateUnit2),
                WaterSource = objOld.WaterSource,
                Method = objOld.Method,
                Notes = objOld.Notes,
            };
        }
    }
}
