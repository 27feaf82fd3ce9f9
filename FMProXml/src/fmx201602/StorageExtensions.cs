/*
 * Converts storage definitions and their per-crop-year capacity and usage records from fmx201601
 * types to fmx201602 types. StorageAndCropYear.Convert rebuilds the Usage array through
 * StorageCropUsage.Convert. Each overload returns null for null input and copies keys, references
 * and amounts unchanged.
 */
namespace FMProXml.fmx201602
{
    using System;
    using System.Linq;
    using System.Text;

    public static class StorageExtensions
    {
        public static Storage Convert(this FMProXml.fmx201601.Storage objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // GISOverlayData goes through its own Convert extension, while the name key,
            // identifier and notes are copied as they are.
            return new Storage()
            {
                StorageNameKey = objOld.StorageNameKey,
                Identifier = objOld.Identifier,
                Notes = objOld.Notes,
                GISOverlayData = objOld.GISOverlayData.Convert()
            };
        }
        public static StorageAndCropYear Convert(this FMProXml.fmx201601.StorageAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // StorageNameRef is copied without being checked against the converted storage keys.
            return new StorageAndCropYear()
            {
                StorageNameRef = objOld.StorageNameRef,
                Capacity = objOld.Capacity,
                CapacityUnit = objOld.CapacityUnit.Convert(),
                Item = objOld.Item.Convert(),
                Usage = objOld.Usage.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }
        public static StorageCropUsage Convert(this FMProXml.fmx201601.StorageCropUsage objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new StorageCropUsage()
            {
                Amount = objOld.Amount,
                Item = objOld.Item.Convert()
            };
        }
    }
}
