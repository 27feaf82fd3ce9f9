/*
 * Converts manure definitions, their per-crop-year costs and their nutrient percentages to
 * fmx201602 types. Manure copies its values, converts IsLiquid and the interval unit through
 * Convert overloads, and rebuilds its ManureNutrients array element by element through Convert;
 * every overload returns null for null input.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201602
{
    public static class ManureExtensions
    {
        public static Manure Convert(this FMProXml.fmx201601.Manure objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // insert and insertSpecified are copied as a pair because XmlSerializer writes insert
            // only when insertSpecified is true.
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
                ManureNutrients = objOld.ManureNutrients
                    .EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
            };
        }

        public static ManureAndCropYear Convert(this FMProXml.fmx201601.ManureAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new ManureAndCropYear
            {
                ManureNameRef = objOld.ManureNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert(),
            };
        }

        public static ManureNutrient Convert(this FMProXml.fmx201601.ManureNutrient objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Percent is copied as it is, with no check that the nutrient percentages of a manure
            // add up to any total.
            return new ManureNutrient
            {
                ManureNutrientNameRef = objOld.ManureNutrientNameRef,
                Percent = objOld.Percent,
            };
        }
    } /* ManureExtensions */
}
