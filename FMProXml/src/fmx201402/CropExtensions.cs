/*
 * Converts the fmx201401 crop types into their fmx201402 counterparts. Crop.Convert builds the new
 * crop and hands each nested part to the matching Convert overload below. The crop name goes
 * through Crop.ConvertCropName, which converts a name-and-variety object and passes any other
 * value, such as a string key, through unchanged. Every overload returns null for null input.
 */
using FMProXml.fmx201401;

namespace FMProXml.fmx201402 {
    public static class CropExtensions {
        public static Crop Convert(this fmx201401.Crop objOld){
            if (objOld == null) {
                return null;
            } 
            return new Crop() {
                Item = Crop.ConvertCropName(objOld.Item),
                CropType = objOld.CropType.Convert() ,
                InventoryUnit = objOld.InventoryUnit.Convert(),
                HarvestWeight = objOld.HarvestWeight.Convert(),
                OptimumPlantDensity = objOld.OptimumPlantDensity.Convert(),
                Notes = objOld.Notes,
                GISColour = objOld.GISColour,
            };
        }
        public static CropAndCropYear Convert(this fmx201401.CropAndCropYear objOld){
            if (objOld == null) {
                return null;
            }
            // Only Item is carried over, and the crop name is converted the same way as for a full
            // crop.
            return new CropAndCropYear() {
                Item = Crop.ConvertCropName(objOld.Item)
            };
        }
        public static CropNameAndVarietyType Convert(this fmx201401.CropNameAndVarietyType objOld){
            if (objOld == null) {
                return null;
            } 
            return new CropNameAndVarietyType() { 
                Name = objOld.Name,
                Variety = objOld.Variety
            };
        }
        public static InventoryUnitType Convert(this fmx201401.InventoryUnitType objOld){
            if (objOld == null) {
                return null;
            }
            // Reuses the AnyWeightOrVolume conversion through a cast, then copies only its Item
            // into the new InventoryUnitType.
            var anyUnit = ((fmx201401.AnyWeightOrVolume)objOld).Convert();
            return new InventoryUnitType(){
                Item = anyUnit.Item,
            };
        }
        public static CropHarvestWeight Convert(this fmx201401.CropHarvestWeight objOld) {
            if (objOld == null) {
                return null;
            }
            // Value is copied as is, and both units go through their own Convert overloads.
            return new CropHarvestWeight() {
                Value = objOld.Value,
                Unit1 = objOld.Unit1.Convert(),
                Unit2 = objOld.Unit2.Convert(),
            };
        }
        public static CropOptimumPlantDensity Convert(this fmx201401.CropOptimumPlantDensity objOld) {
            if (objOld == null) {
                return null;
            }
            // Min and Max are copied unchanged; only the unit is converted.
            return new CropOptimumPlantDensity() {
                Min = objOld.Min,
                Max = objOld.Max,
                Unit = objOld.Unit.Convert(),
            };
        }
    }
}
