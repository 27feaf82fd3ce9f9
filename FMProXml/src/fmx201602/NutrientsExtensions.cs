/*
 * Converts the nutrient setup and its nutrient definitions to fmx201602 types.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201602
{
    public static class NutrientsExtensions
    {
        /// <summary>
        /// Needs a non-null setup: there is no null check, and reading objOld.Nutrients on null
        /// throws NullReferenceException.
        /// </summary>
        public static NutrientSetup Convert(this FMProXml.fmx201601.NutrientSetup objOld)
        {
            // Only Nutrients elements are rebuilt with Convert; the FertilizerNutrients,
            // ManureNutrients and SoilNutrients elements are copied into new arrays as they are.
            return new NutrientSetup
            {
                Nutrients = objOld.Nutrients.EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                FertilizerNutrients = objOld.FertilizerNutrients
                    .EmptyIfNull()
                    .ToArray(),
                ManureNutrients = objOld.ManureNutrients
                    .EmptyIfNull()
                    .ToArray(),
                SoilNutrients = objOld.SoilNutrients
                    .EmptyIfNull()
                    .ToArray(),
            };
        }

        public static Nutrient Convert(this FMProXml.fmx201601.Nutrient objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Group and Item pass through Convert overloads; the name key and SoilTestOrder are
            // copied unchanged.
            return new Nutrient
            {
                NutrientNameKey = objOld.NutrientNameKey,
                Group = objOld.Group.Convert(),
                Item = objOld.Item.Convert(),
                SoilTestOrder = objOld.SoilTestOrder,
            };
        }
    } /* NutrientsExtensions */
}
