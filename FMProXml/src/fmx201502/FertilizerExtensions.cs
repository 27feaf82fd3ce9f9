/*
 * Converts fertilizer definitions from fmx201501 to fmx201502, including the optional liquid
 * properties, the per-crop-year cost entries and the nutrient percentage list. Fertilizer.Convert
 * calls the IsLiquid and FertilizerNutrient overloads below, and each overload returns null for a
 * null source. Plain values are copied, and unit fields are translated by their own Convert
 * overloads.
 */
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class FertilizerExtensions
    {
        public static Fertilizer Convert(this fmx201501.Fertilizer objOld)
        {
            if (objOld == null) return null;
            // IsLiquid is left null when the old fertilizer has none. insert is copied together
            // with insertSpecified, which XmlSerializer consults before writing insert.
            return new Fertilizer
            {
                RowID = objOld.RowID,
                FertilizerNameKey = objOld.FertilizerNameKey,
                IsLiquid = objOld.IsLiquid?.Convert(),
                IsOrganic = objOld.IsOrganic,
                Notes = objOld.Notes,
                GISColour = objOld.GISColour,
                FertilizerNutrients = objOld.FertilizerNutrients.EmptyIfNull().Select(x =>
                    {
                        // Each nutrient is converted in its original order; a null element becomes
                        // a null element.
                        return x.Convert();
                    }).ToArray(),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
            };
        }

        public static IsLiquid Convert(this fmx201501.IsLiquid objOld)
        {
            if (objOld == null) return null;
            return new IsLiquid
            {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = objOld.SpecificGravityUnit1.Convert(),
                SpecificGravityUnit2 = objOld.SpecificGravityUnit2.Convert()
            };
        }

        public static FertilizerAndCropYear Convert(this fmx201501.FertilizerAndCropYear objOld)
        {
            if (objOld == null) return null;
            return new FertilizerAndCropYear
            {
                FertilizerNameRef = objOld.FertilizerNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };
        }

        public static FertilizerNutrient Convert(this fmx201501.FertilizerNutrient objOld)
        {
            if (objOld == null) return null;
            return new FertilizerNutrient
            {
                FertilizerNutrientNameRef = objOld.FertilizerNutrientNameRef,
                Percent = objOld.Percent
            };
        }
    }
}
