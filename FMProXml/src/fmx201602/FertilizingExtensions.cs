/*
 * Converts a fertilizing record and its list of applied fertilizers from fmx201601 to fmx201602.
 * The record overload copies its text fields and maps each entry through the FertilizingFertilizer
 * overload below, keeping their order. That overload returns null for a null entry, copies the
 * crop-year reference, area, amount and lot number unchanged, and converts only the amount unit.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201602
{
    public static class FertilizingExtensions
    {
        public static Fertilizing Convert(this fmx201601.Fertilizing objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new Fertilizing
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Fertilizers = objOld.Fertilizers.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };

            return objNew;
        }

        public static FertilizingFertilizer Convert(this fmx201601.FertilizingFertilizer objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new FertilizingFertilizer
            {
                FertilizerAndCropYearNameRef = objOld.FertilizerAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                LotNumber = objOld.LotNumber
            };

            return objNew;
        }
    }
}
