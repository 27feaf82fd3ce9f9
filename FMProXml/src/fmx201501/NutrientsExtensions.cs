/*
 * Converts the nutrient setup and its nutrient definitions from fmx201403 to fmx201501.
 */
using System.Linq;
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class NutrientsExtensions
    {
        /// <summary>
        /// Needs a non-null setup: there is no null check, and reading objOld.Nutrients on null
        /// throws. Only Nutrients elements are converted; the fertilizer, manure and soil nutrient
        /// lists are copied into new arrays holding the same elements.
        /// </summary>
        public static FMProXml.fmx201501.NutrientSetup Convert(this FMProXml.fmx201403.NutrientSetup objOld)
        {
            return new FMProXml.fmx201501.NutrientSetup()
                {
                    Nutrients = objOld.Nutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                    FertilizerNutrients = objOld.FertilizerNutrients.EmptyIfNull().ToArray(),
                    ManureNutrients = objOld.ManureNutrients.EmptyIfNull().ToArray(),
                    SoilNutrients = objOld.SoilNutrients.EmptyIfNull().ToArray()
                };
        }

        public static FMProXml.fmx201501.Nutrient Convert(this FMProXml.fmx201403.Nutrient objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.Nutrient()
                {
                    NutrientNameKey = objOld.NutrientNameKey,
                    Group = objOld.Group.Convert()
                };
        }
    }
}

#pragma warning restore 1591
