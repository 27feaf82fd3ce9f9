/*
 * Converts fmx201401 manure data to fmx201402: the manure definition with its liquid properties
 * and nutrient list, the per-crop-year cost entry, and single nutrient entries. The Manure
 * converter calls the overloads of this class for IsLiquid and for each nutrient, so those nested
 * parts come out as new objects too. Every overload returns null for null input.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class ManureExtensions
    {
        public static Manure Convert(this fmx201401.Manure objOld)
        {
            if (objOld == null) return null;

            // The old local flag and its Specified companion become insert and insertSpecified.
            // Whether the manure is flagged for insert therefore follows the old record, unlike
            // harvests and observations, which are always flagged.
            return new Manure()
            {
                ManureNameKey = objOld.ManureNameKey,
                Type = objOld.Type,
                Supplier = objOld.Supplier,
                IsLiquid = Convert(objOld.IsLiquid),
                DaysToHarvest = objOld.DaysToHarvest,
                Notes = objOld.Notes,
                ManureNutrients = IEnumerableExtensions.EmptyIfNull(objOld.ManureNutrients).Select(x => Convert(x)).ToArray (),
                insert = objOld.local,
                insertSpecified = objOld.localSpecified
            };
        }

        public static ManureIsLiquid Convert(this fmx201401.ManureIsLiquid objOld)
        {
            if (objOld == null) return null;

            return new ManureIsLiquid()
            {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = UnitTypeExtensions.Convert(objOld.SpecificGravityUnit1),
                SpecificGravityUnit2 = UnitTypeExtensions.Convert(objOld.SpecificGravityUnit2)
            };
        }

        public static ManureAndCropYear Convert(this fmx201401.ManureAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new ManureAndCropYear()
            {
                ManureNameRef = objOld.ManureNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = UnitTypeExtensions.Convert(objOld.UnitCostUnit)
            };
        }

        public static ManureNutrient Convert(this fmx201401.ManureNutrient objOld)
        {
            if (objOld == null) return null;

            return new ManureNutrient()
            {
                ManureNutrientNameRef = objOld.ManureNutrientNameRef,
                Percent = objOld.Percent
            };
        }
    }
}
