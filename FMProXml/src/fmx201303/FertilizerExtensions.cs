/*
 * Converts fertilizer product records. The liquid properties, per-crop-year costs and nutrient
 * percentage list each go through their own overload here, and units go through UnitExtensions.
 * Every overload returns null on null input. Each array overload returns a new array of equal
 * length with the converted elements in the same order.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class FertilizerExtensions
    {
        /// <summary>
        /// IsLiquid is an object, not a flag. A null value means there is no liquid data, and its
        /// overload returns null for it. IsOrganic is copied with its Specified flag, so whether
        /// the serializer writes it carries over unchanged.
        /// </summary>
        public static fmx201303.Fertilizer Convert(this fmx201302.Fertilizer objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.Fertilizer()
            {
                FertilizerNameKey = objOld.FertilizerNameKey,
                IsLiquid = Convert(objOld.IsLiquid),
                IsOrganic = objOld.IsOrganic,
                IsOrganicSpecified = objOld.IsOrganicSpecified,
                Notes = objOld.Notes,
                FertilizerAndCropYear = Convert(objOld.FertilizerAndCropYear),
                FertilizerNutrient = Convert(objOld.FertilizerNutrient),
                local = objOld.local,
                localSpecified = objOld.localSpecified,
            };
        }

        /// <summary>
        /// The specific gravity value is copied as it is. Its two unit parts are converted
        /// separately.
        /// </summary>
        public static fmx201303.FertilizerIsLiquid Convert(this fmx201302.FertilizerIsLiquid objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.FertilizerIsLiquid()
            {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = UnitExtensions.Convert(objOld.SpecificGravityUnit1),
                SpecificGravityUnit2 = UnitExtensions.Convert(objOld.SpecificGravityUnit2),
            };
        }

        public static fmx201303.FertilizerFertilizerAndCropYear[] Convert(this fmx201302.FertilizerFertilizerAndCropYear[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.FertilizerFertilizerAndCropYear[] lstNew = new fmx201303.FertilizerFertilizerAndCropYear[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        /// <summary>
        /// Copies cost and its Specified flag together and converts only the cost unit. CropYear is
        /// copied unchanged.
        /// </summary>
        public static fmx201303.FertilizerFertilizerAndCropYear Convert(this fmx201302.FertilizerFertilizerAndCropYear objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.FertilizerFertilizerAndCropYear()
            {
                CropYear = objOld.CropYear,
                UnitCost = objOld.UnitCost,
                UnitCostSpecified = objOld.UnitCostSpecified,
                UnitCostUnit = UnitExtensions.Convert(objOld.UnitCostUnit),
            };
        }

        /// <summary>
        /// A new array of the same length, filled index by index. An empty input gives an empty
        /// array, and null entries stay null.
        /// </summary>
        public static fmx201303.FertilizerFertilizerNutrient[] Convert(this fmx201302.FertilizerFertilizerNutrient[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.FertilizerFertilizerNutrient[] lstNew = new fmx201303.FertilizerFertilizerNutrient[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        /// <summary>
        /// Only the name reference and the percentage are copied. The reference is not matched
        /// against any nutrient list here.
        /// </summary>
        public static fmx201303.FertilizerFertilizerNutrient Convert(this fmx201302.FertilizerFertilizerNutrient objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.FertilizerFertilizerNutrient()
            {
                FertilizerNutrientNameRef = objOld.FertilizerNutrientNameRef,
                Percent = objOld.Percent,
            };
        }
    }
}
