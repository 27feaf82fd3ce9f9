/*
 * Converts fmx201601 inventory adjustments and their storage entries to fmx201602 types, handing
 * each nested value, lot and storage element to its own Convert overload; both overloads return
 * null for null input.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201602
{
    public static class InventoryAdjustmentExtensions
    {
        public static InventoryAdjustment Convert(this FMProXml.fmx201601.InventoryAdjustment objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Only insert and its Specified flag are carried over; the pair is copied together
            // because XmlSerializer writes insert only when insertSpecified is true.
            return new InventoryAdjustment
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Type = objOld.Type.Convert(),
                Item = objOld.Item.Convert(),
                Description = objOld.Description,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
                Lots = objOld.Lots
                    .EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                Storage = objOld.Storage
                    .EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
            };
        }

        public static AdjustmentStorage Convert(this FMProXml.fmx201601.AdjustmentStorage objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // The storage name reference and amount are copied unchanged, with no check that the
            // reference names an existing entry.
            return new AdjustmentStorage
            {
                StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                Amount = objOld.Amount,
                Notes = objOld.Notes,
            };
        }
    } /* InventoryAdjustmentExtensions */
}
