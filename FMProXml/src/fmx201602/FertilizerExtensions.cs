/*
 * Converts fertilizer definitions, their liquid properties, nutrient shares and per-crop-year cost
 * entries from fmx201601 to fmx201602. Each overload returns null for a null source and otherwise
 * builds a fresh object. The fertilizer overload calls the IsLiquid and FertilizerNutrient
 * overloads below for its nested parts, so one call converts the whole fertilizer. Name keys and
 * references are copied unchanged.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201602
{
    public static class FertilizerExtensions
    {
        public static Fertilizer Convert(this fmx201601.Fertilizer objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Nutrients are converted in order and materialized by ToArray; a null entry in the
            // old array stays a null entry, since the FertilizerNutrient overload returns null for
            // it. insert and insertSpecified are copied as a pair so the flag keeps describing the
            // same value.
            var objNew = new Fertilizer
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

        public static IsLiquid Convert(this fmx201601.IsLiquid objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new IsLiquid
            {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = objOld.SpecificGravityUnit1.Convert(),
                SpecificGravityUnit2 = objOld.SpecificGravityUnit2.Convert()
            };

            return objNew;
        }

        public static FertilizerAndCropYear Convert(this fmx201601.FertilizerAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new FertilizerAndCropYear
            {
                FertilizerNameRef = objOld.FertilizerNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };

            return objNew;
        }

        public static FertilizerNutrient Convert(this fmx201601.FertilizerNutrient objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new FertilizerNutrient
            {
                FertilizerNutrientNameRef = objOld.FertilizerNutrientNameRef,
                Percent = objOld.Percent
            };

            return objNew;
        }
    }
}
