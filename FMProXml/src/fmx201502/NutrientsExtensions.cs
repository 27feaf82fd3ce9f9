/*
 * Converts the nutrient setup lists and the individual nutrient definitions from fmx201501 to
 * fmx201502.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class NutrientsExtensions
    {
        public static NutrientSetup Convert(this FMProXml.fmx201501.NutrientSetup objOld)
        {
            // Only Nutrients is mapped element by element. The fertilizer, manure and soil
            // nutrient lists are not converted per element; they are gathered into new arrays.
            return new NutrientSetup
            {
                Nutrients = objOld.Nutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                FertilizerNutrients = objOld.FertilizerNutrients.EmptyIfNull().ToArray(),
                ManureNutrients = objOld.ManureNutrients.EmptyIfNull().ToArray(),
                SoilNutrients = objOld.SoilNutrients.EmptyIfNull().ToArray()
            };
        }

        public static Nutrient Convert(this FMProXml.fmx201501.Nutrient objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // The name key is kept, and Group goes through its own Convert.
            return new Nutrient
            {
                NutrientNameKey = objOld.NutrientNameKey,
                Group = objOld.Group.Convert()
            };
        }
    }
}
