/*
 * Converts storage records from fmx201502 to fmx201503, covering the storage itself, its
 * per-crop-year capacity and the crop usage rows beneath it. Each converter returns null for a
 * null input, so missing nested records stay null instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{
    public static class StorageExtensions
    {
        public static Storage Convert(this fmx201502.Storage objOld)
        {

            if (objOld == null)
                return null;

            return new Storage()
            {
                StorageNameKey = objOld.StorageNameKey,
                Identifier = objOld.Identifier,
                Notes = objOld.Notes,
                GISOverlayData = objOld.GISOverlayData.Convert()
            };
        }

        public static StorageAndCropYear Convert(this fmx201502.StorageAndCropYear objOld)
        {

            if (objOld == null)
                return null;

            // Usage becomes a new array built from each converted entry, in the same order as the
            // old one.
            return new StorageAndCropYear()
            {
                StorageNameRef = objOld.StorageNameRef,
                Capacity = objOld.Capacity,
                CapacityUnit = objOld.CapacityUnit.Convert(),
                Item = objOld.Item.Convert(),
                Usage = objOld.Usage.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        public static StorageCropUsage Convert(this fmx201502.StorageCropUsage objOld)
        {
            if (objOld == null)
                return null;

            return new StorageCropUsage()
            {
                Amount = objOld.Amount,
                Item = objOld.Item.Convert()
            };
        }
    }
}
