/*
 * Converts storage records from the fmx201402 model to fmx201403. Each Convert builds a new
 * object, copies or converts its fields, then runs the matching Trim so string fields lose
 * surrounding whitespace. Null input yields null at every level. The Trim methods are public and
 * also tolerate null, so they can be applied on their own.
 */
using System.Linq;
using System;

namespace FMProXml.fmx201403 {
    public static class StorageExtensions {
        public static Storage Convert(this fmx201402.Storage objOld) {
            if (objOld == null) {
                return null;
            }

            var newStorage = new Storage();
            newStorage.StorageNameKey = objOld.StorageNameKey;
            newStorage.Identifier = objOld.Identifier;
            newStorage.Notes = objOld.Notes;

            Trim(newStorage);

            return newStorage;
        }

        public static StorageAndCropYear Convert(this fmx201402.StorageAndCropYear objOld) {
            if (objOld == null) {
                return null;
            }

            var newStorage = new StorageAndCropYear();
            newStorage.StorageNameRef = objOld.StorageNameRef;
            newStorage.Capacity = objOld.Capacity;
            // The capacity unit goes through ConvertToInventoryUnit rather than Convert. This
            // gives an InventoryUnitType whose Item is null when the old unit is neither a weight
            // nor a volume abbreviation.
            newStorage.CapacityUnit = objOld.CapacityUnit.ConvertToInventoryUnit();
            newStorage.Item = objOld.Item.Convert();
            // Each usage entry goes, in source order, through the Convert overload in this class
            // that matches its type. All three overloads return null for null, so a null entry
            // stays null in the array.
            newStorage.Usage = objOld.Usage.EmptyIfNull().Select(x => Convert(x)).ToArray();

            Trim(newStorage);

            return newStorage;
        }

        public static StorageCropUsage Convert(this fmx201402.StorageCropUsage objOld) {
            if (objOld == null) {
                return null;
            }

            var newStorageCropUsage = new StorageCropUsage();
            newStorageCropUsage.Amount = objOld.Amount;
            newStorageCropUsage.Item = Crop.ConvertCropName(objOld.Item);

            Trim(newStorageCropUsage);

            return newStorageCropUsage;
        }

        #region Trim

        public static void Trim(this Storage obj) {
            if (obj == null) {
                return;
            }

            obj.StorageNameKey = obj.StorageNameKey.TrimString();
            obj.Identifier = obj.Identifier.TrimString();
            obj.Notes = obj.Notes.TrimString();
        }

        public static void Trim(this StorageAndCropYear obj) {
            if (obj == null) {
                return;
            }

            obj.StorageNameRef = obj.StorageNameRef.TrimString();
        }

        public static void Trim(this StorageCropUsage obj) {
            if (obj == null) {
                return;
            }

            if (obj.Item != null) {
                // Item holds either a plain string or a CropNameAndVarietyType; any other kind
                // makes the cast below throw InvalidCastException.
                if (obj.Item is string) {
                    obj.Item = ((string)obj.Item).TrimString();
                } else {
                    obj.Item = ((CropNameAndVarietyType)obj.Item).Trim();
                }
            }
        }

        #endregion
    }
}
