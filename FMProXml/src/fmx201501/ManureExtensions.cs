/*
 * Converts manure entries, their liquid properties, crop-year costs and nutrient percentages from
 * fmx201403 to fmx201501. The manure conversion copies its scalar fields and delegates the liquid
 * block and each nutrient to the overloads here, while units go through separate unit converters.
 * Each overload returns null for null input, so a manure without a liquid block gets a null
 * IsLiquid.
 */
using System.Linq;
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class ManureExtensions
    {
        public static FMProXml.fmx201501.Manure Convert(this FMProXml.fmx201403.Manure objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.Manure()
                {
                    RowID = objOld.RowID,
                    ManureNameKey = objOld.ManureNameKey,
                    Type = objOld.Type,
                    Supplier = objOld.Supplier,
                    IsLiquid = objOld.IsLiquid.Convert(),
                    PreHarvestInterval = objOld.PreHarvestInterval,
                    PreHarvestIntervalUnit = objOld.PreHarvestIntervalUnit.Convert(),
                    Notes = objOld.Notes,
                    GISColour = objOld.GISColour,
                    ManureNutrients = objOld.ManureNutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified
                };
        }

        /// <summary>
        /// The old ManureIsLiquid type maps to IsLiquid. Specific gravity is copied, and its two
        /// unit parts are converted separately.
        /// </summary>
        public static FMProXml.fmx201501.IsLiquid Convert(this FMProXml.fmx201403.ManureIsLiquid objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.IsLiquid()
                {
                    SpecificGravity = objOld.SpecificGravity,
                    SpecificGravityUnit1 = objOld.SpecificGravityUnit1.Convert(),
                    SpecificGravityUnit2 = objOld.SpecificGravityUnit2.Convert()
                };
        }

        /// <summary>
        /// Unit cost is copied as a number; only its unit is converted.
        /// </summary>
        public static FMProXml.fmx201501.ManureAndCropYear Convert(this FMProXml.fmx201403.ManureAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.ManureAndCropYear()
                {
                    ManureNameRef = objOld.ManureNameRef,
                    UnitCost = objOld.UnitCost,
                    UnitCostUnit = objOld.UnitCostUnit.Convert()
                };
        }

        /// <summary>
        /// Percent is copied unchanged, with no check on its range.
        /// </summary>
        public static FMProXml.fmx201501.ManureNutrient Convert(this FMProXml.fmx201403.ManureNutrient objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.ManureNutrient()
                {
                    ManureNutrientNameRef = objOld.ManureNutrientNameRef,
                    Percent = objOld.Percent
                };
        }
    }
}

#pragma warning restore 1591
