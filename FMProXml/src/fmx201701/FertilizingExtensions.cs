/*
 * Converts a fertilizing operation and its applied fertilizers from fmx201602 to fmx201701 types.
 * Fertilizing.Convert maps each list entry through the FertilizingFertilizer overload, and both
 * overloads return null for a null input.
 */
using System;
using System.Linq;
using FMProXml.fmx201602;
using FMProXml.fmx201701;
using System.Text;

namespace FMProXml.fmx201701
{
    public static class FertilizingExtensions
    {
        public static Fertilizing Convert(this FMProXml.fmx201602.Fertilizing objOld)
        {
            if (objOld == null) { return null; }
            var obj = new Fertilizing
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Fertilizers = objOld.Fertilizers.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
            return obj;
        }
        /// <summary>
        /// Area, Amount and LotNumber are copied as they are, and only AmountUnit is translated.
        /// The fertilizer is linked through its name reference rather than by an object.
        /// </summary>
        public static FertilizingFertilizer Convert(this FMProXml.fmx201602.FertilizingFertilizer objOld)
        {
            if (objOld == null) { return null; }
            var obj = new FertilizingFertilizer
            {
                FertilizerAndCropYearNameRef = objOld.FertilizerAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                LotNumber = objOld.LotNumber
            };
            return obj;
        }
    }
}
