/*
 * Converts the fmx201503 nutrient setup and its nutrient entries to fmx201601 types. Nutrient
 * entries are converted one by one, while the fertilizer, manure and soil nutrient lists are
 * copied element for element into new arrays.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    public static class NutrientsExtensions
    {
        /// <summary>
        /// Callers must pass a non-null setup: there is no null guard here, and reading
        /// objOld.Nutrients on null throws NullReferenceException.
        /// </summary>
        public static NutrientSetup Convert(this fmx201503.NutrientSetup objOld)
        {
            return new NutrientSetup
            {
                Nutrients = objOld.Nutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                FertilizerNutrients = objOld.FertilizerNutrients.EmptyIfNull().ToArray(),
                ManureNutrients = objOld.ManureNutrients.EmptyIfNull().ToArray(),
                SoilNutrients = objOld.SoilNutrients.EmptyIfNull().ToArray()
            };
        }

        public static Nutrient Convert(this fmx201503.Nutrient objOld)
        {
            if (objOld == null) return null;

            return new Nutrient
            {
                NutrientNameKey = objOld.NutrientNameKey,
                Group = objOld.Group.Convert()
            };
        }
    }

}
