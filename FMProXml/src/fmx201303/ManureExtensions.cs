/*
 * Converts manure product records, which have the same structure as fertilizer: liquid properties,
 * per-crop-year costs and nutrient percentages, each through its own overload here, with units
 * through UnitExtensions. Unlike the fertilizer converter, this class also has a Manure array
 * overload. Every overload returns null on null input, and arrays come back as new arrays of the
 * same length and order.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class ManureExtensions
    {
        /// <summary>
        /// Type, Supplier and DaysToHarvest are copied unchanged, and DaysToHarvest has no
        /// Specified flag here. IsLiquid is an object, and a null value gives a null result.
        /// </summary>
        public static fmx201303.Manure Convert(this fmx201302.Manure objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.Manure()
            {
                ManureNameKey = objOld.ManureNameKey,
                Type = objOld.Type,
                Supplier = objOld.Supplier,
                IsLiquid = Convert(objOld.IsLiquid),
                DaysToHarvest = objOld.DaysToHarvest,
                Notes = objOld.Notes,
                ManureAndCropYear = Convert(objOld.ManureAndCropYear),
                ManureNutrient = Convert(objOld.ManureNutrient),
                local = objOld.local,
                localSpecified = objOld.localSpecified,
            };
        }

        public static fmx201303.Manure[] Convert(this fmx201302.Manure[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.Manure[] lstNew = new fmx201303.Manure[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        /// <summary>
        /// The specific gravity value is copied as it is. Its two unit parts are converted
        /// separately.
        /// </summary>
        public static fmx201303.ManureIsLiquid Convert(this fmx201302.ManureIsLiquid objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.ManureIsLiquid()
            {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = UnitExtensions.Convert(objOld.SpecificGravityUnit1),
                SpecificGravityUnit2 = UnitExtensions.Convert(objOld.SpecificGravityUnit2),
            };
        }

        /// <summary>
        /// The cost and its Specified flag are copied together. Only UnitCostUnit is converted.
        /// </summary>
        public static fmx201303.ManureManureAndCropYear Convert(this fmx201302.ManureManureAndCropYear objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.ManureManureAndCropYear()
            {
                CropYear = objOld.CropYear,
                UnitCost = objOld.UnitCost,
                UnitCostSpecified = objOld.UnitCostSpecified,
                UnitCostUnit = UnitExtensions.Convert(objOld.UnitCostUnit),
            };
        }

        public static fmx201303.ManureManureAndCropYear[] Convert(this fmx201302.ManureManureAndCropYear[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.ManureManureAndCropYear[] lstNew = new fmx201303.ManureManureAndCropYear[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        /// <summary>
        /// Only the nutrient name reference and the percentage are copied. The reference is not
        /// matched against any list here.
        /// </summary>
        public static fmx201303.ManureManureNutrient Convert(this fmx201302.ManureManureNutrient objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.ManureManureNutrient()
            {
                ManureNutrientNameRef = objOld.ManureNutrientNameRef,
                Percent = objOld.Percent,
            };
        }

        /// <summary>
        /// An empty nutrient array gives a new empty array. Null entries stay null at their index.
        /// </summary>
        public static fmx201303.ManureManureNutrient[] Convert(this fmx201302.ManureManureNutrient[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.ManureManureNutrient[] lstNew = new fmx201303.ManureManureNutrient[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }
    }
}
