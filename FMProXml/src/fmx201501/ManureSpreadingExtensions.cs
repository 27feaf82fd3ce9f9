/*
 * Converts a manure spreading activity and its manure lines from fmx201403 to fmx201501. The
 * activity copies its settings and notes and converts each manure line through the overload here.
 * That overload copies the crop-year reference, area and amount and converts the amount unit. Null
 * input gives null at both levels.
 */
using System.Linq;
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class ManureSpreadingExtensions
    {
        public static FMProXml.fmx201501.ManureSpreading Convert(this FMProXml.fmx201403.ManureSpreading objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.ManureSpreading()
                {
                    MachineSetting = objOld.MachineSetting,
                    ApplicationMethod = objOld.ApplicationMethod,
                    Notes = objOld.Notes,
                    Manure = objOld.Manure.EmptyIfNull().Select(x => x.Convert()).ToArray()
                };
        }

        public static FMProXml.fmx201501.ManureSpreadingManure Convert(this FMProXml.fmx201403.ManureSpreadingManure objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.ManureSpreadingManure()
                {
                    ManureAndCropYearNameRef = objOld.ManureAndCropYearNameRef,
                    Area = objOld.Area,
                    Amount = objOld.Amount,
                    AmountUnit = objOld.AmountUnit.Convert()
                };
        }
    }
}

#pragma warning restore 1591
