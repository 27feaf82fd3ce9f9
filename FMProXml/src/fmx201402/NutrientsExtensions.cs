/*
 * Converts the fmx201401 nutrient setup to fmx201402. Only the Nutrients list is rebuilt, each
 * entry through the Nutrient overload, which keeps the key and converts the group enum. The
 * fertilizer, manure and soil nutrient lists are copied into new arrays holding the same element
 * objects.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class NutrientsExtensions
    {
        /// <summary>
        /// The argument must not be null: there is no null check here, and reading Nutrients from
        /// null throws NullReferenceException.
        /// </summary>
        public static NutrientSetup Convert(this fmx201401.NutrientSetup objOld)
        {
            return new NutrientSetup()
            {
                Nutrients = IEnumerableExtensions.EmptyIfNull(objOld.Nutrients).Select(x => Convert(x)).ToArray (),
                FertilizerNutrients = IEnumerableExtensions.EmptyIfNull(objOld.FertilizerNutrients).ToArray (),
                ManureNutrients = IEnumerableExtensions.EmptyIfNull(objOld.ManureNutrients).ToArray (),
                SoilNutrients = IEnumerableExtensions.EmptyIfNull(objOld.SoilNutrients).ToArray ()
            };
        }

        public static Nutrient Convert(this fmx201401.Nutrient objOld)
        {
            if (objOld == null) return null;

            return new Nutrient()
            {
                NutrientNameKey = objOld.NutrientNameKey,
                Group = EnumExtensions.Convert(objOld.Group)
            };
        }
    }
}
