/*
 * Converts fmx201403 fertilizer data to fmx201501: the fertilizer definition, its liquid
 * properties, its per-crop-year cost entry and its nutrient percentages. Fertilizer.Convert passes
 * its nested liquid details and each item of its nutrient list to further Convert overloads. The
 * crop-year converter is called separately. Each method returns null when given null.
 */
namespace FMProXml.fmx201501
{
    using System;
    using System.Linq;
    using System.Text;

    public static class FertilizerExtensions
    {
        public static Fertilizer Convert(this fmx201403.Fertilizer objOld)
        {
            if (objOld == null)
                return null;
            // The nutrient list is rebuilt item by item into a new array. insertSpecified is
            // copied together with insert because XmlSerializer writes insert only when its
            // Specified flag is true.
            return new Fertilizer()
            {
                RowID = objOld.RowID,
                FertilizerNameKey = objOld.FertilizerNameKey,
                IsLiquid = objOld.IsLiquid.Convert(),
                IsOrganic = objOld.IsOrganic,
                Notes = objOld.Notes,
                GISColour = objOld.GISColour,
                FertilizerNutrients = (from x in objOld.FertilizerNutrients.EmptyIfNull()
                                       select x.Convert()).ToArray(),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
            };
        }

        /// <summary>
        /// Keeps the specific gravity value unchanged and converts each of its two unit fields
        /// separately.
        /// </summary>
        public static IsLiquid Convert(this fmx201403.FertilizerIsLiquid objOld)
        {
            if (objOld == null)
                return null;
            return new IsLiquid()
            {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = objOld.SpecificGravityUnit1.Convert(),
                SpecificGravityUnit2 = objOld.SpecificGravityUnit2.Convert(),
            };
        }

        public static FertilizerAndCropYear Convert(this fmx201403.FertilizerAndCropYear objOld)
        {
            if (objOld == null)
                return null;
            // Only the name reference, the cost and the cost unit are carried over.
            return new FertilizerAndCropYear()
            {
                FertilizerNameRef = objOld.FertilizerNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };
        }

        /// <summary>
        /// Copies the nutrient reference and its percent unchanged, so a value such as 12.5 stays
        /// 12.5.
        /// </summary>
        public static FertilizerNutrient Convert(this fmx201403.FertilizerNutrient objOld)
        {
            if (objOld == null)
                return null;
            return new FertilizerNutrient()
            {
                FertilizerNutrientNameRef = objOld.FertilizerNutrientNameRef,
                Percent = objOld.Percent
            };
        }
    }
}
