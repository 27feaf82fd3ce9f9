/*
 * Maps the crop-related types of the fmx201601 schema onto their fmx201602 counterparts, with one
 * extension overload per type, all named Convert, so a call on any old object picks the matching
 * overload by its static type. Each overload returns null for a null source. Otherwise it builds a
 * new object, copies scalar and string fields as they are, and sends each nested object through
 * its own Convert overload, so a whole crop tree converts with one call at its root. No state is
 * shared between calls.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201602
{
    public static class CropExtensions
    {
        public static Crop Convert(this fmx201601.Crop objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new Crop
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

            return objNew;
        }

        public static CropAndCropYear Convert(this fmx201601.CropAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new CropAndCropYear
            {
                Item = objOld.Item.Convert()
            };

            return objNew;
        }

        public static CropNameAndVariety Convert(this fmx201601.CropNameAndVariety objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new CropNameAndVariety
            {
                name = objOld.name,
                variety = objOld.variety
            };

            return objNew;
        }

        public static InventoryUnitType Convert(this fmx201601.InventoryUnitType objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // The cast below makes overload resolution pick the fmx201601.AnyWeightOrVolume
            // conversion; without it objOld.Convert() would bind to this same method and recurse
            // until the stack overflows. Only the Item of that converted result is kept.
            var objNew = new InventoryUnitType
            {
                Item = ((fmx201601.AnyWeightOrVolume)objOld).Convert().Item
            };

            return objNew;
        }

        public static HarvestWeight Convert(this fmx201601.HarvestWeight objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new HarvestWeight
            {
                Value = objOld.Value,
                Unit1 = objOld.Unit1.Convert(),
                Unit2 = objOld.Unit2.Convert()
            };

            return objNew;
        }

        public static OptimumPlantDensity Convert(this fmx201601.OptimumPlantDensity objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new OptimumPlantDensity
            {
                Min = objOld.Min,
                Max = objOld.Max,
                Unit = objOld.Unit.Convert()
            };

            return objNew;
        }
    }
}
