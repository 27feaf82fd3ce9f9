/*
 * Converts inventory adjustments and their storage entries from fmx201403 to fmx201501. The
 * adjustment keeps its scalar fields and converts its type, unit and crop name through separate
 * converters. Each of its lot and storage elements is mapped in turn, with storage entries going
 * through the AdjustmentStorage overload here.
 */
using System.Linq;
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class InventoryAdjustmentExtensions
    {
        /// <summary>
        /// Returns null for null input. Each lot and storage element is converted separately, so
        /// the new adjustment holds new objects rather than the old ones.
        /// </summary>
        public static FMProXml.fmx201501.InventoryAdjustment Convert(this FMProXml.fmx201403.InventoryAdjustment objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.InventoryAdjustment()
                {
                    RowID = objOld.RowID,
                    Date = objOld.Date,
                    Type = objOld.Type.Convert(),
                    Item = ItemName.ConvertCropName(objOld.Item),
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

        /// <summary>
        /// Returns null for null input; the storage reference, amount and notes carry over
        /// unchanged, with no unit conversion at this level.
        /// </summary>
        public static FMProXml.fmx201501.AdjustmentStorage Convert(this FMProXml.fmx201403.AdjustmentStorage objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.AdjustmentStorage()
                {
                    StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                    Amount = objOld.Amount,
                    Notes = objOld.Notes
                };
        }
    }
}

#pragma warning restore 1591
