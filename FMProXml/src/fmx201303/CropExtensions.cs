/*
 * Converts crop records from the fmx201302 object model into new fmx201303 objects, field by
 * field. The Crop converter sends nested parts to the other overloads here and units to
 * UnitExtensions. Every reference-type overload returns null for null input, so optional elements
 * that are absent in the source stay absent. Scalars, strings and the non-crop Item value are
 * assigned unchanged, so the new Crop holds the same string and object references as its source.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class CropExtensions
    {
        public static fmx201303.Crop Convert(this fmx201302.Crop objOld)
        {
            if (objOld == null) return null;

            fmx201303.Crop objNew = new fmx201303.Crop();

            // Item is a choice. Only the name-and-variety form has its own fmx201303 type, so it
            // is rebuilt. Any other value is assigned unchanged, and a null Item falls into the
            // else branch and stays null.
            if ((objOld.Item is fmx201302.CropNameAndVarietyType))
                objNew.Item = Convert((fmx201302.CropNameAndVarietyType)objOld.Item);
            else
                objNew.Item = objOld.Item;

            // The enum is mapped even when CropTypeSpecified is false. The flag copied next
            // decides whether the XML serializer writes the value, so the two must move together.
            objNew.CropType = Convert(objOld.CropType);
            objNew.CropTypeSpecified = objOld.CropTypeSpecified;
            objNew.InventoryUnit = Convert(objOld.InventoryUnit);
            objNew.HarvestWeight = Convert(objOld.HarvestWeight);
            objNew.OptimumPlantDensity = Convert(objOld.OptimumPlantDensity);
            objNew.Notes = objOld.Notes;
            objNew.CropAndCropYear = Convert(objOld.CropAndCropYear);
            // local and localSpecified are copied as a pair for the same reason as CropType and
            // its flag.
            objNew.local = objOld.local;
            objNew.localSpecified = objOld.localSpecified;
    
            return objNew;
        }
 
        public static fmx201303.CropNameAndVarietyType Convert(this fmx201302.CropNameAndVarietyType objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.CropNameAndVarietyType()
            {
                Name = objOld.Name,
                Variety = objOld.Variety,
            };
        }
        
        public static fmx201303.CropCropAndCropYear Convert(this fmx201302.CropCropAndCropYear objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.CropCropAndCropYear()
            {
                CropYear = objOld.CropYear,
            };
        }

        /// <summary>
        /// Reuses the general weight-or-volume converter. Assigning objOld to an
        /// fmx201302.AnyWeightOrVolume variable requires InventoryUnitType to be assignable to that
        /// type. Only the converted Item and ItemElementName are then copied into a new
        /// InventoryUnitType.
        /// </summary>
        public static fmx201303.InventoryUnitType Convert(this fmx201302.InventoryUnitType objOld)
        {
            if (objOld == null) return null;
            fmx201302.AnyWeightOrVolume objWeightOrVolumeOld = objOld;
            AnyWeightOrVolume objWeightOrVolumeNew = UnitExtensions.Convert(objWeightOrVolumeOld);
            return new fmx201303.InventoryUnitType()
            {
                Item = objWeightOrVolumeNew.Item,
                ItemElementName = objWeightOrVolumeNew.ItemElementName,
            };
        }

        public static fmx201303.CropHarvestWeight Convert(this fmx201302.CropHarvestWeight objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.CropHarvestWeight()
            {
                Value = objOld.Value,
                Unit1 = UnitExtensions.Convert(objOld.Unit1),
                Unit2 = UnitExtensions.Convert(objOld.Unit2),
            };
        }

        public static fmx201303.CropOptimumPlantDensity Convert(this fmx201302.CropOptimumPlantDensity objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.CropOptimumPlantDensity()
            {
                Min = objOld.Min,
                Max = objOld.Max,
                Unit = UnitExtensions.Convert(objOld.Unit),
            };
        }

        /// <summary>
        /// Annual maps to Annual. Every other value, including any number outside the named
        /// members, becomes Perennial.
        /// </summary>
        public static fmx201303.CropTypeEnum201303 Convert(this fmx201302.CropTypeEnum201302 enm)
        {
            fmx201302.CropTypeEnum201302 objOldEnum = enm;
            switch (objOldEnum)
            {
                case fmx201302.CropTypeEnum201302.Annual:
                    return CropTypeEnum201303.Annual;

                default:
                    return CropTypeEnum201303.Perennial;
            }
        }

        /// <summary>
        /// Returns a new array of the same length, converted index by index. A null element stays
        /// null at its index, and an empty input gives a new empty array.
        /// </summary>
        public static fmx201303.CropCropAndCropYear[] Convert(this fmx201302.CropCropAndCropYear[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.CropCropAndCropYear[] lstNew = new fmx201303.CropCropAndCropYear[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }


    }
}
