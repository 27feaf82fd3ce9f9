/*
 * Converts fmx201401 storage records to fmx201402. Storage copies its key, identifier and notes.
 * StorageAndCropYear copies its capacity, converts its unit and Item, and maps each usage entry
 * through the StorageCropUsage converter, which sends the crop through Crop.ConvertCropName. All
 * three return null for a null source.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402 {
    public static class StorageExtensions {
        public static Storage Convert(this FMProXml.fmx201401.Storage objOld) {
            if (objOld == null)
                return (null);

            return new Storage() {
                StorageNameKey = objOld.StorageNameKey, Identifier = objOld.Identifier, Notes = objOld.Notes
            };

        }
        /// <summary>
        /// Usage goes through EmptyIfNull before Select. Each entry is converted in its original
        /// position and collected by ToArray into a new array for the result.
        /// </summary>
        public static StorageAndCropYear Convert(this FMProXml.fmx201401.StorageAndCropYear objOld) {
            if (objOld == null)
                return (null);

            return new StorageAndCropYear() {
                StorageNameRef = objOld.StorageNameRef, Capacity = objOld.Capacity, CapacityUnit = objOld.CapacityUnit.Convert(), Item = objOld.Item.Convert(), Usage = objOld.Usage.EmptyIfNull().Select(x => { return x.Convert(); }).ToArray()
            };

        }
        public static StorageCropUsage Convert(this FMProXml.fmx201401.StorageCropUsage objOld) {
            if (objOld == null)
                return (null);

            // Amount is copied as is, but Item is rebuilt by Crop.ConvertCropName rather than
            // assigned directly.
            return new StorageCropUsage() {
                Amount = objOld.Amount, Item = Crop.ConvertCropName(objOld.Item)
            };

        }
    }
}
