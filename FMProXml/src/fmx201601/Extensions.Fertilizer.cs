/*
 * Converts fertilizer definitions, their liquid properties, their nutrient lists and their
 * per-crop-year cost entries to the fmx201601 model. Every method returns null for null input and
 * otherwise builds a new object. Fertilizer.Convert calls the IsLiquid and FertilizerNutrient
 * overloads below, so the nested objects are converted in one pass.
 */
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class FertilizerExtensions
    {
        public static Fertilizer Convert(this fmx201503.Fertilizer objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // IsLiquid is a nested object, so a null IsLiquid stays null, while IsOrganic is
            // copied directly. The nutrient list is rebuilt through the FertilizerNutrient
            // overload below, so any null element stays null in the new array.
            Fertilizer objNew = new Fertilizer()
            {
                RowID = objOld.RowID,
                FertilizerNameKey = objOld.FertilizerNameKey,
                IsLiquid = objOld.IsLiquid.Convert(),
                IsOrganic = objOld.IsOrganic,
                Notes = objOld.Notes,
                GISColour = objOld.GISColour,

                FertilizerNutrients = objOld.FertilizerNutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),

                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
            };

            return objNew;
        }

        public static IsLiquid Convert(this fmx201503.IsLiquid objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // SpecificGravity is copied unchanged. Its two unit parts are converted separately.
            IsLiquid objNew = new IsLiquid()
            {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = objOld.SpecificGravityUnit1.Convert(),
                SpecificGravityUnit2 = objOld.SpecificGravityUnit2.Convert()
            };

            return objNew;
        }

        public static FertilizerAndCropYear Convert(this fmx201503.FertilizerAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // FertilizerNameRef stays a plain string reference, and only the cost unit is
            // converted.
            FertilizerAndCropYear objNew = new FertilizerAndCropYear()
            {
                FertilizerNameRef = objOld.FertilizerNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };

            return objNew;
        }

        public static FertilizerNutrient Convert(this fmx201503.FertilizerNutrient objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Percent is copied unchanged. The nutrient name reference is not resolved here.
            FertilizerNutrient objNew = new FertilizerNutrient()
            {
                FertilizerNutrientNameRef = objOld.FertilizerNutrientNameRef,
                Percent = objOld.Percent
            };

            return objNew;
        }
    }
}
