/*
 * Converts storage records from fmx201503 to fmx201601: a storage location, its per-crop-year
 * entry and that entry's list of crop usage. Each converter returns null for a null input and
 * copies scalar fields and references directly. Nested items, units and GIS overlay data go to
 * their own Convert overloads.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201601
{
    public static class StorageExtensions
    {
        public static Storage Convert(this fmx201503.Storage objOld)
        {
            if (objOld == null) return null;
            return new Storage
                   {
                       StorageNameKey = objOld.StorageNameKey,
                       Identifier = objOld.Identifier,
                       Notes = objOld.Notes,
                       GISOverlayData = objOld.GISOverlayData.Convert()
                   };
        }

        public static StorageAndCropYear Convert(this fmx201503.StorageAndCropYear objOld)
        {
            if (objOld == null) return null;
            // Usage entries go through the StorageCropUsage overload below, which keeps their
            // order and any null entries.
            return new StorageAndCropYear
                   {
                       StorageNameRef = objOld.StorageNameRef,
                       Capacity = objOld.Capacity,
                       CapacityUnit = objOld.CapacityUnit.Convert(),
                       Item = objOld.Item.Convert(),
                       Usage = objOld.Usage.EmptyIfNull().Select(x => x.Convert()).ToArray()
                   };
        }

        public static StorageCropUsage Convert(this fmx201503.StorageCropUsage objOld)
        {
            if (objOld == null) return null;
            return new StorageCropUsage
                   {
                       Amount = objOld.Amount,
                       Item = objOld.Item.Convert()
                   };
        }
    }
}
