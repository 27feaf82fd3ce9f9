/*
 * Converts fmx201503 manure definitions, their crop-year cost entries and their nutrient
 * percentages into fmx201601 types. Each method returns null for null input. A manure record
 * converts its nutrient list element by element through the ManureNutrient overload below, so
 * every nutrient keeps its name reference and percent.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    public static class ManureExtensions
    {
        public static Manure Convert(this fmx201503.Manure objOld)
        {
            if (objOld == null) return null;

            // IsLiquid is passed through a Convert overload, like the unit fields, not copied
            // directly; ToArray gives the new record its own nutrient array.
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
                ManureNutrients = objOld.ManureNutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
            };
        }

        public static ManureAndCropYear Convert(this fmx201503.ManureAndCropYear objOld)
        {
            if (objOld == null) return null;

            // Unit cost is copied as a number, and only its unit is converted.
            return new ManureAndCropYear
            {
                ManureNameRef = objOld.ManureNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };
        }

        public static ManureNutrient Convert(this fmx201503.ManureNutrient objOld)
        {
            if (objOld == null) return null;

            return new ManureNutrient
            {
                ManureNutrientNameRef = objOld.ManureNutrientNameRef,
                Percent = objOld.Percent
            };
        }
    }

}
