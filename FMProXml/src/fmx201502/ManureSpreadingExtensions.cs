/*
 * Converts a manure-spreading activity, and each manure line it applies, from fmx201501 to
 * fmx201502. OperationExtensions reaches it by testing the activity's runtime type.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class ManureSpreadingExtensions
    {
        public static ManureSpreading Convert(this FMProXml.fmx201501.ManureSpreading objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Manure lines are mapped one to one through ManureSpreadingManure.Convert below,
            // keeping their order; a null line stays null.
            return new ManureSpreading
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Manure = objOld.Manure.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        public static ManureSpreadingManure Convert(this FMProXml.fmx201501.ManureSpreadingManure objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Area and amount are copied unchanged; only the amount unit is converted.
            return new ManureSpreadingManure
            {
                ManureAndCropYearNameRef = objOld.ManureAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert()
            };
        }
    }
}
