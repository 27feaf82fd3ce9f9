/*
 * Converts fmx201502 crop data into fmx201503 types through Convert extension overloads, one per
 * crop-related type. The Crop overload calls Convert on each nested member, so the whole crop
 * subtree is rebuilt in the new types. Every overload returns null for null input, so an absent
 * nested member stays null instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using fmxOld = FMProXml.fmx201502;

namespace FMProXml.fmx201503
{
    /// <summary>
    /// Allows other assemblies to access these converters
    /// </summary>
    public static class CropExtensions
    {      
        public static Crop Convert(this fmxOld.Crop objOld)
        {
            if (objOld == null) return null;

            return new Crop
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
        }

        public static CropAndCropYear Convert(this fmxOld.CropAndCropYear objOld)
        {
            if (objOld == null) { return null; }
            return new CropAndCropYear { Item = objOld.Item.Convert() };
        }

        public static CropNameAndVariety Convert(this fmxOld.CropNameAndVariety objOld)
        {
            if (objOld == null) return null;
            return new CropNameAndVariety { name = objOld.name, variety = objOld.variety };
        }

        public static InventoryUnitType Convert(this fmxOld.InventoryUnitType objOld)
        {
            if (objOld == null) return null;
            // The old unit is cast to AnyWeightOrVolume so that overload's Convert does the unit
            // mapping. Only the Item of its result is copied into the new InventoryUnitType.
            var objTypes = ((fmxOld.AnyWeightOrVolume)objOld).Convert();
            return new InventoryUnitType { Item = objTypes.Item };
        }

        public static HarvestWeight Convert(this fmxOld.HarvestWeight objOld)
        {
            if (objOld == null) return null;
            // Value is copied unchanged; only the two units are converted, so the weight keeps its
            // number.
            return new HarvestWeight { Value = objOld.Value, Unit1 = objOld.Unit1.Convert(), Unit2 = objOld.Unit2.Convert() };
        }

        public static OptimumPlantDensity Convert(this fmxOld.OptimumPlantDensity objOld)
        {
            if (objOld == null) return null;
            return new OptimumPlantDensity { Min = objOld.Min, Max = objOld.Max, Unit = objOld.Unit.Convert() };
        }
    }
}
