/*
 * Converts fmx201502 manure records, their crop-year cost entries and their nutrient percentages
 * to fmx201503. Manure converts each entry of its ManureNutrients list through the Convert
 * extension for that element type, and the crop-year entry is converted on its own. Every overload
 * returns null for null input.
 */
using System.Linq;

namespace FMProXml.fmx201503
{
    public static class ManureExtensions
    {
        public static Manure Convert(this fmx201502.Manure objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // IsLiquid goes through FertilizerExtensions.Convert instead of a direct copy, and
                // the pre-harvest interval unit goes through UnitTypeExtensions. Only the insert
                // flag pair is carried, with no update fields.
                return new Manure()
                {
                    RowID = objOld.RowID,
                    ManureNameKey = objOld.ManureNameKey,
                    Type = objOld.Type,
                    Supplier = objOld.Supplier,
                    IsLiquid = FertilizerExtensions.Convert(objOld.IsLiquid),
                    PreHarvestInterval = objOld.PreHarvestInterval,
                    PreHarvestIntervalUnit = UnitTypeExtensions.Convert(objOld.PreHarvestIntervalUnit),
                    Notes = objOld.Notes,
                    GISColour = objOld.GISColour,
                    ManureNutrients = objOld.ManureNutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified
                };
            }
        }

        public static ManureAndCropYear Convert(this fmx201502.ManureAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Only the cost unit is converted; UnitCost and the manure name reference pass
                // through unchanged.
                return new ManureAndCropYear()
                {
                    ManureNameRef = objOld.ManureNameRef,
                    UnitCost = objOld.UnitCost,
                    UnitCostUnit = UnitTypeExtensions.Convert(objOld.UnitCostUnit)
                };
            }
        }

        public static ManureNutrient Convert(this fmx201502.ManureNutrient objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Percent is copied without conversion, so the old value carries over exactly.
                return new ManureNutrient()
                {
                    ManureNutrientNameRef = objOld.ManureNutrientNameRef,
                    Percent = objOld.Percent
                };
            }
        }
        
    }
}
