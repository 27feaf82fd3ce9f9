/*
 * Converts fertilizer definitions, their liquid properties, nutrient percentages and per-crop-year
 * cost entries from fmx201602 to fmx201701 types. Fertilizer.Convert calls the IsLiquid and
 * FertilizerNutrient overloads in this class, so one call rebuilds the whole definition. Each
 * overload returns null for a null input.
 */
using System;
using System.Linq;
using FMProXml.fmx201602;
using FMProXml.fmx201701;
using System.Text;

namespace FMProXml.fmx201701
{
    public static class FertilizerExtensions
    {
        public static Fertilizer Convert(this FMProXml.fmx201602.Fertilizer objOld)
        {
            if (objOld == null) { return null; }
            var obj = new Fertilizer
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
            return obj;
        }
        public static IsLiquid Convert(this FMProXml.fmx201602.IsLiquid objOld)
        {
            if (objOld == null) { return null; }
            var obj = new IsLiquid
            {
                SpecificGravity = objOld.SpecificGravity,
                SpecificGravityUnit1 = objOld.SpecificGravityUnit1.Convert(),
                SpecificGravityUnit2 = objOld.SpecificGravityUnit2.Convert()
            };
            return obj;
        }
        public static FertilizerAndCropYear Convert(this FMProXml.fmx201602.FertilizerAndCropYear objOld)
        {
            if (objOld == null) { return null; }
            var obj = new FertilizerAndCropYear
            {
                FertilizerNameRef = objOld.FertilizerNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert()
            };
            return obj;
        }
        public static FertilizerNutrient Convert(this FMProXml.fmx201602.FertilizerNutrient objOld)
        {
            if (objOld == null) { return null; }
            var obj = new FertilizerNutrient
            {
                FertilizerNutrientNameRef = objOld.FertilizerNutrientNameRef,
                Percent = objOld.Percent
            };
            return obj;
        }
    }
}
