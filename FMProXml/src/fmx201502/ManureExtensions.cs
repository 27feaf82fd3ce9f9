/*
 * Converts manure products, their crop-year cost records and their nutrient percentages from
 * fmx201501 to fmx201502. The product conversion maps each nutrient entry through
 * ManureNutrient.Convert defined here, and IsLiquid and the unit fields go through their own
 * Convert extensions. Each method returns null for a null source.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class ManureExtensions
    {
        public static Manure Convert(this FMProXml.fmx201501.Manure objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Nutrient entries are mapped element by element in their original order. The fields
            // missing from the initializer, such as Price and update, keep the new type's
            // defaults.
            return new Manure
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
                //no Price or PriceUnit in older version
                ManureNutrients = objOld.ManureNutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
                    //no update or updateSpecified in older version
            };
        }

        public static ManureAndCropYear Convert(this FMProXml.fmx201501.ManureAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // The unit cost value is copied unchanged; only its unit is converted.
            return new ManureAndCropYear
            {
                ManureNameRef = objOld.ManureNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };
        }

        public static ManureNutrient Convert(this FMProXml.fmx201501.ManureNutrient objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Percent is copied as it is, and nothing checks that a product's percentages add up
            // to any total.
            return new ManureNutrient
            {
                ManureNutrientNameRef = objOld.ManureNutrientNameRef,
                Percent = objOld.Percent,
            };
        }
    }
}
