/*
 * Converts fmx201502 manure spreading activities and their per-manure lines to fmx201503.
 * OperationExtensions.ConvertActivity reaches this when an operation item is a ManureSpreading.
 * Each overload returns null for null input.
 */
using System.Linq;

namespace FMProXml.fmx201503
{
    public static class ManureSpreadingExtensions
    {
        public static ManureSpreading Convert(this fmx201502.ManureSpreading objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                return new ManureSpreading()
                {
                    #pragma warning disable 612, 618
                    MachineSetting = objOld.MachineSetting,
                    ApplicationMethod = objOld.ApplicationMethod,
                    #pragma warning restore 612, 618
                    Notes = objOld.Notes,
                    Manure = objOld.Manure.EmptyIfNull().Select(x => x.Convert()).ToArray()
                };
            }
        }

        public static ManureSpreadingManure Convert(this fmx201502.ManureSpreadingManure objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Each line keeps its manure crop-year reference, area and amount; only the amount
                // unit is converted.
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
}
