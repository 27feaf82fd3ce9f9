/*
 * Converts the nutrient setup from fmx201402 to fmx201403. Nutrient definitions are converted one
 * by one. The fertilizer, manure and soil nutrient name lists are copied into new string arrays
 * and then trimmed element by element. The Nutrient converter returns null for a null input.
 */
namespace FMProXml.fmx201403
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    public static class NutrientsExtensions
    {
        /// <summary>
        /// Each of the three name lists becomes its own array through EmptyIfNull and ToArray. Trim
        /// then replaces each array with a trimmed copy, so the returned setup holds arrays
        /// separate from objOld's.
        /// </summary>
        public static NutrientSetup Convert(this fmx201402.NutrientSetup objOld)
        {
            NutrientSetup result = new NutrientSetup()
            {
                Nutrients = objOld.Nutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                FertilizerNutrients = objOld.FertilizerNutrients.EmptyIfNull().ToArray(),
                ManureNutrients = objOld.ManureNutrients.EmptyIfNull().ToArray(),
                SoilNutrients = objOld.SoilNutrients.EmptyIfNull().ToArray()
            };
            result.Trim();
            return result;
        }

        /// <summary>
        /// The group is mapped through its own Convert overload, and the name key is trimmed before
        /// returning.
        /// </summary>
        public static Nutrient Convert(this fmx201402.Nutrient objOld)
        {
            if (objOld == null)
                return null;
            
            Nutrient result = new Nutrient()
            {
                NutrientNameKey = objOld.NutrientNameKey,
                Group = objOld.Group.Convert()
            };
            result.Trim();
            return result;
        }

        /// <summary>
        /// Leaves the Nutrients array alone, because each Nutrient is trimmed in its own Convert.
        /// It relies on the three string arrays being non-null, which Convert ensures by filling
        /// them from EmptyIfNull first.
        /// </summary>
        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this NutrientSetup obj)
        {
            if (obj == null)
                return;
            
            obj.FertilizerNutrients = obj.FertilizerNutrients.Select(x => x.TrimString()).ToArray();
            obj.ManureNutrients = obj.ManureNutrients.Select(x => x.TrimString()).ToArray();
            obj.SoilNutrients = obj.SoilNutrients.Select(x => x.TrimString()).ToArray();
        }

        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this Nutrient obj)
        {
            if (obj == null)
                return;
            
            obj.NutrientNameKey = obj.NutrientNameKey.TrimString();
        }
    }
}
