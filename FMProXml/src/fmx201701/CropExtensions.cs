/*
 * Extension methods that copy crop records from the fmx201602 schema types into the matching
 * fmx201701 types, with one Convert overload per type. Crop.Convert rebuilds its nested members by
 * chaining Convert calls on each of them, so a whole crop graph is rebuilt in one call. Every
 * overload in this class returns null for a null input, so a nested member that is absent stays
 * absent in the result.
 */
using System;
using System.Linq;
using FMProXml.fmx201602;
using FMProXml.fmx201701;
using System.Text;

namespace FMProXml.fmx201701
{
    public static class CropExtensions
    {
        /// <summary>
        /// Scalars such as RowID, Notes and GISColour are copied by reference or value as they
        /// stand; only the typed members go through Convert.
        /// </summary>
        public static Crop Convert(this FMProXml.fmx201602.Crop objOld)
        {
            if (objOld == null) { return null; }
            var obj = new Crop
            {
                RowID = objOld.RowID,
                Item = objOld.Item.Convert(),
                CropType = objOld.CropType.Convert(),
                InventoryUnit = objOld.InventoryUnit.Convert(),
                HarvestWeight = objOld.HarvestWeight.Convert(),
                OptimumPlantDensity = objOld.OptimumPlantDensity.Convert(),
                Notes = objOld.Notes,
                GISColour = objOld.GISColour
            };
            return obj;
        }
        public static CropAndCropYear Convert(this FMProXml.fmx201602.CropAndCropYear objOld)
        {
            if (objOld == null) { return null; }
            var obj = new CropAndCropYear
            {
                Item = objOld.Item.Convert()
            };
            return obj;
        }
        public static CropNameAndVariety Convert(this FMProXml.fmx201602.CropNameAndVariety objOld)
        {
            if (objOld == null) { return null; }
            var obj = new CropNameAndVariety
            {
                name = objOld.name,
                variety = objOld.variety
            };
            return obj;
        }
        public static InventoryUnitType Convert(this FMProXml.fmx201602.InventoryUnitType objOld)
        {
            if (objOld == null) { return null; }
            // The old inventory unit is cast to AnyWeightOrVolume so that
            // UnitTypeExtensions.Convert, which takes that type, can do the unit translation; only
            // the Item of its result is kept for the new InventoryUnitType.
            var objOther = (FMProXml.fmx201602.AnyWeightOrVolume) objOld;
            var objUnit = UnitTypeExtensions.Convert(objOther);
            var obj = new InventoryUnitType
            {
                Item = objUnit.Item
            };
            return obj;
        }
        /// <summary>
        /// Value is copied unchanged and no unit arithmetic is done, so the number keeps the
        /// meaning given by Unit1 and Unit2 after each is translated.
        /// </summary>
        public static HarvestWeight Convert(this FMProXml.fmx201602.HarvestWeight objOld)
        {
            if (objOld == null) { return null; }
            var obj = new HarvestWeight
            {
                Value = objOld.Value,
                Unit1 = objOld.Unit1.Convert(),
                Unit2 = objOld.Unit2.Convert()
            };
            return obj;
        }
        public static OptimumPlantDensity Convert(this FMProXml.fmx201602.OptimumPlantDensity objOld)
        {
            // Min and Max are copied as they are; their order is not checked here, and only Unit
            // is translated.
            if (objOld == null) { return null; }
            var obj = new OptimumPlantDensity
            {
                Min = objOld.Min,
                Max = objOld.Max,
                Unit = objOld.Unit.Convert()
            };
            return obj;
        }
    }
}
