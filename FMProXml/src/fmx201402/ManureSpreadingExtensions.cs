/*
 * Converts an fmx201401 manure spreading activity to fmx201402. Machine setting, application
 * method and notes are copied, and each applied manure entry is rebuilt by the overload below,
 * which keeps the crop-year reference, area and amount and converts the amount unit. Null input
 * gives null.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class ManureSpreadingExtensions
    {
        public static ManureSpreading Convert(this fmx201401.ManureSpreading objOld)
        {
            if (objOld == null) return null;

            // A null element in Manure stays a null entry in the new array.
            return new ManureSpreading()
            {
                MachineSetting = objOld.MachineSetting,
                ApplicationMethod = objOld.ApplicationMethod,
                Notes = objOld.Notes,
                Manure = IEnumerableExtensions.EmptyIfNull(objOld.Manure).Select(x => Convert(x)).ToArray (),
            };
        }

        public static ManureSpreadingManure Convert(this fmx201401.ManureSpreadingManure objOld)
        {
            if (objOld == null) return null;

            return new ManureSpreadingManure()
            {
                ManureAndCropYearNameRef = objOld.ManureAndCropYearNameRef,
                Area = objOld.Area,
                Amount = objOld.Amount,
                AmountUnit = UnitTypeExtensions.Convert(objOld.AmountUnit)
            };
        }
    }
}
