/*
 * Converts fertilizing operation details: a Fertilizing record and its list of fertilizer
 * applications. Single-item and array overloads call each other in the pattern used across these
 * converters. Null input gives null output, and arrays keep their length, order and null slots.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class FertilizingExtensions
    {
        /// <summary>
        /// MachineSetting, ApplicationMethod and Notes are copied unchanged. FertilizingFertilizer
        /// resolves to the application array overload below.
        /// </summary>
        public static fmx201303.Fertilizing Convert(this fmx201302.Fertilizing objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.Fertilizing()
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                FertilizingFertilizer = Convert(objOld.FertilizingFertilizer),
            };
        }

        public static fmx201303.Fertilizing[] Convert(this fmx201302.Fertilizing[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.Fertilizing[] lstNew = new fmx201303.Fertilizing[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        /// <summary>
        /// Each application copies its name reference, area, amount and lot number. Only AmountUnit
        /// needs conversion.
        /// </summary>
        public static fmx201303.FertilizingFertilizingFertilizer Convert(this fmx201302.FertilizingFertilizingFertilizer objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.FertilizingFertilizingFertilizer()
            {
                FertilizerNameRef = objOld.FertilizerNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = UnitExtensions.Convert(objOld.AmountUnit),
                LotNumber = objOld.LotNumber,
            };
        }

        /// <summary>
        /// Same-length array, converted index by index through the overload above.
        /// </summary>
        public static fmx201303.FertilizingFertilizingFertilizer[] Convert(this fmx201302.FertilizingFertilizingFertilizer[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.FertilizingFertilizingFertilizer[] lstNew = new fmx201303.FertilizingFertilizingFertilizer[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }
    }
}
