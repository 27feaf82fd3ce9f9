/*
 * Converts a manure-spreading operation and its per-manure application rows to fmx201602 types;
 * OperationExtensions reaches the first overload when an operation's type is ManureSpreading.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201602
{
    public static class ManureSpreadingExtensions
    {
        public static ManureSpreading Convert(this FMProXml.fmx201601.ManureSpreading objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // The Manure array is rebuilt as a new array in the same order, with each row passed
            // through Convert.
            return new ManureSpreading
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Manure = objOld.Manure
                    .EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
            };
        }

        public static ManureSpreadingManure Convert(this FMProXml.fmx201601.ManureSpreadingManure objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // ManureAndCropYearNameRef is copied unchanged and not resolved, tying each row to a
            // manure crop-year entry by name only.
            return new ManureSpreadingManure
            {
                ManureAndCropYearNameRef = objOld.ManureAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
            };
        }
    } /* ManureSpreadingExtensions */
}
