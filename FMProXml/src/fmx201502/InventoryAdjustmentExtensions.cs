/*
 * Converts an fmx201501 inventory adjustment into the fmx201502 form. Type, item and amount unit
 * go through their own Convert extensions, and each lot and storage entry is mapped one element at
 * a time. Lots use the Lot conversion from the harvest extensions, and storage entries use
 * AdjustmentStorage.Convert defined here.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class InventoryAdjustmentExtensions
    {
        public static InventoryAdjustment Convert(this FMProXml.fmx201501.InventoryAdjustment objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Only the insert value and its Specified flag are set; the update fields are left out
            // of the initializer, so they keep the new type's defaults.
            return new InventoryAdjustment
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Type = objOld.Type.Convert(),
                Item = objOld.Item.Convert(),
                Description = objOld.Description,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                Lots = objOld.Lots.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified
            };
        }

        public static AdjustmentStorage Convert(this FMProXml.fmx201501.AdjustmentStorage objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new AdjustmentStorage
            {
                StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                Amount = objOld.Amount,
                Notes = objOld.Notes
            };
        }
    }
}
