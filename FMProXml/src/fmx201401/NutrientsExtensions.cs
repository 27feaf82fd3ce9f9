/*
 * Converts the nutrient setup from fmx201303 to fmx201401. Each nutrient is rebuilt with its group
 * mapped to the new enum, while the fertilizer, manure and soil nutrient key lists are carried
 * over without conversion.
 */
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;
using System.Linq;

namespace FMProXml.fmx201401
{
    public static class NutrientsExtensions
    {
        public static RES.NutrientSetup Convert(this YEF.Nutrients objOld)
        {
            // Expects a non-null objOld, since it is read without a check, unlike the
            // single-nutrient Convert.
            return new RES.NutrientSetup
            {
                Nutrients = objOld.Nutrient.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                FertilizerNutrients = objOld.FertilizerNutrientNameKey,
                ManureNutrients = objOld.ManureNutrientNameKey,
                SoilNutrients = objOld.SoilNutrientNameKey,
            };
        }

        public static RES.Nutrient Convert(this YEF.Nutrient objOld)
        {
            if (objOld == null)
                return null;

            return new RES.Nutrient
            {
                NutrientNameKey = objOld.NutrientNameKey,
                Group = objOld.Group.Convert(),
                local = objOld.local,
                localSpecified = objOld.localSpecified
            };
        }

        public static RES.NutrientGroupEnum Convert(this YEF.NutrientGroupEnum enm)
        {
            switch (enm)
            {
                case YEF.NutrientGroupEnum.Macro:
                    return RES.NutrientGroupEnum.Macro;
                case YEF.NutrientGroupEnum.Micro:
                    return RES.NutrientGroupEnum.Micro;
                // Any group other than Macro or Micro, including values with no named member, maps
                // to Other; for example Micro gives Micro and a cast 9 gives Other.
                default:
                    return RES.NutrientGroupEnum.Other;
            }
        }
    }
}
