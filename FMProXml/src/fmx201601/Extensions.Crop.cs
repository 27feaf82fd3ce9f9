/*
 * Maps crop records from the fmx201503 model to the fmx201601 model, with one Convert overload per
 * type. Each overload returns null for a null input. Otherwise it builds a new object, copies
 * plain values as they stand, and passes nested objects and enums through their own Convert
 * overloads, some in this class and some elsewhere. The overload is chosen by the static type of
 * the receiver, so converting a Crop reaches the InventoryUnitType, HarvestWeight and
 * OptimumPlantDensity methods below.
 */
namespace FMProXml.fmx201601
{
    public static class CropExtensions
    {
        public static Crop Convert(this fmx201503.Crop objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // RowID, Notes and GISColour are copied unchanged. Every other member is rebuilt, so
            // each nested new-model object is a fresh instance rather than the old one.
            Crop objNew = new Crop()
            {
                RowID = objOld.RowID,
                Item = objOld.Item.Convert(),
                CropType = objOld.CropType.Convert(),
                InventoryUnit = objOld.InventoryUnit.Convert(),
                HarvestWeight = objOld.HarvestWeight.Convert(),
                OptimumPlantDensity = objOld.OptimumPlantDensity.Convert(),
                Notes = objOld.Notes,
                GISColour = objOld.GISColour,
            };

            return objNew;
        }

        public static CropAndCropYear Convert(this fmx201503.CropAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            CropAndCropYear objNew = new CropAndCropYear()
            {
                Item = objOld.Item.Convert(),
            };

            return objNew;
        }

        public static CropNameAndVariety Convert(this fmx201503.CropNameAndVariety objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            CropNameAndVariety objNew = new CropNameAndVariety()
            {
                name = objOld.name,
                variety = objOld.variety,
            };

            return objNew;
        }

        public static InventoryUnitType Convert(this fmx201503.InventoryUnitType objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // The call names UnitTypeExtensions instead of using extension syntax, so overload
            // resolution searches only that class and cannot choose this method again. Only the
            // Item of the resulting AnyWeightOrVolume is carried into the new InventoryUnitType.
            AnyWeightOrVolume basType = UnitTypeExtensions.Convert(objOld);

            InventoryUnitType objNew = new InventoryUnitType()
            {
                Item = basType.Item
            };

            return objNew;
        }

        public static HarvestWeight Convert(this fmx201503.HarvestWeight objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Value keeps its number, while Unit1 and Unit2 are converted separately, each through
            // its own overload.
            HarvestWeight objNew = new HarvestWeight()
            {
                Value = objOld.Value,
                Unit1 = objOld.Unit1.Convert(),
                Unit2 = objOld.Unit2.Convert(),
            };

            return objNew;
        }

        public static OptimumPlantDensity Convert(this fmx201503.OptimumPlantDensity objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Min and Max are copied as they stand, with no check that Min does not exceed Max.
            // Only Unit goes through a conversion.
            OptimumPlantDensity objNew = new OptimumPlantDensity()
            {
                Min = objOld.Min,
                Max = objOld.Max,
                Unit = objOld.Unit.Convert(),
            };

            return objNew;
        }
    }
}
