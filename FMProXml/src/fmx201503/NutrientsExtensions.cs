/*
 * Converts the fmx201502 nutrient setup to fmx201503. The Nutrients list is rebuilt through the
 * Convert extension for its elements, and the three per-category nutrient lists are copied into
 * new arrays.
 */
using System.Linq;

namespace FMProXml.fmx201503
{
    public static class NutrientsExtensions
    {
        /// <summary>
        /// Unlike the other converters here, this one has no null check, so a null objOld throws
        /// NullReferenceException when its members are read. The fertilizer, manure and soil
        /// nutrient arrays are assigned element for element without conversion.
        /// </summary>
        public static NutrientSetup Convert(this fmx201502.NutrientSetup objOld)
        {
                return new NutrientSetup()
                {
                    Nutrients = objOld.Nutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                    FertilizerNutrients = objOld.FertilizerNutrients.EmptyIfNull().ToArray(),
                    ManureNutrients = objOld.ManureNutrients.EmptyIfNull().ToArray(),
                    SoilNutrients = objOld.SoilNutrients.EmptyIfNull().ToArray()
                };
        }

        public static Nutrient Convert(this fmx201502.Nutrient objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Group is an enum value mapped by EnumExtensions.Convert; the name key is copied
                // as it stands.
                return new Nutrient()
                {
                    NutrientNameKey = objOld.NutrientNameKey,
                    Group = EnumExtensions.Convert(objOld.Group)
                };
            }
        }
        
    }
}
