/*
 * Converts storage records from the fmx201403 schema to fmx201501: the storage itself, its entry
 * per crop year, and each crop usage row inside that entry. Each Convert returns null for a null
 * source. StorageAndCropYear builds its Usage array by passing every element through the
 * StorageCropUsage overload below.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201501
{
    public static class StorageExtensions
    {
        public static Storage Convert(this fmx201403.Storage objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            Storage objNew = new Storage();

            objNew.StorageNameKey = objOld.StorageNameKey;
            objNew.Identifier = objOld.Identifier;
            objNew.Notes = objOld.Notes;
            objNew.GISOverlayData = objOld.GISOverlayData.Convert();
            
            return objNew;
        }

        public static StorageAndCropYear Convert(this fmx201403.StorageAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            StorageAndCropYear objNew = new StorageAndCropYear();

            objNew.StorageNameRef = objOld.StorageNameRef;
            objNew.Capacity = objOld.Capacity;
            objNew.CapacityUnit = objOld.CapacityUnit.Convert();
            objNew.Item = objOld.Item.Convert();
            // EmptyIfNull makes a missing list an empty array. A null element still becomes a null
            // entry, because the element overload returns null.
            objNew.Usage = objOld.Usage.EmptyIfNull().Select(x => x.Convert()).ToArray();

            return objNew;
        }

        public static StorageCropUsage Convert(this fmx201403.StorageCropUsage objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            StorageCropUsage objNew = new StorageCropUsage();

            objNew.Amount = objOld.Amount;
            objNew.Item = ItemName.ConvertCropName(objOld.Item);

            return objNew;
        }
    }
}
