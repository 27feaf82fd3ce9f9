/*
 * Converts storage records from fmx201602 to fmx201701 and returns null for a null input at every
 * level. A Storage keeps its name key, identifier and notes and has its GIS overlay converted. A
 * StorageAndCropYear links to storage through StorageNameRef and converts its capacity unit, its
 * item and each usage entry, and each StorageCropUsage copies an amount and converts its item.
 */
using System.Linq;
using FMProXml.fmx201602;

namespace FMProXml.fmx201701
{
    public static class StorageExtensions
    {
        public static Storage Convert(this fmx201602.Storage objOld)
        {
            if (objOld == null)
                return null;

            var objNew = new Storage();
            objNew.StorageNameKey = objOld.StorageNameKey;
            objNew.Identifier = objOld.Identifier;
            objNew.Notes = objOld.Notes;
            objNew.GISOverlayData = objOld.GISOverlayData.Convert();
            
            return objNew;
        }

        public static StorageAndCropYear Convert(this fmx201602.StorageAndCropYear objOld)
        {
            if (objOld == null)
                return null;

            var objNew = new StorageAndCropYear();
            objNew.StorageNameRef = objOld.StorageNameRef;
            objNew.Capacity = objOld.Capacity;
            objNew.CapacityUnit = objOld.CapacityUnit.Convert();
            objNew.Item = objOld.Item.Convert();
            // Each usage entry goes through the StorageCropUsage overload below.
            objNew.Usage = objOld.Usage.EmptyIfNull().Select(x => x.Convert()).ToArray();
            
            return objNew;
        }

        public static StorageCropUsage Convert(this fmx201602.StorageCropUsage objOld)
        {
            if (objOld == null)
                return null;

            var objNew = new StorageCropUsage();
            objNew.Amount = objOld.Amount;
            objNew.Item = objOld.Item.Convert();
            
            return objNew;
        }
    }
}
