/*
 * Converts fmx201502 inventory adjustments to fmx201503. Item names, amount units and the
 * adjustment type go through shared converters, and the lot and storage lists are rebuilt. Null
 * input at either level gives null output.
 */
using System.Linq;

namespace FMProXml.fmx201503
{
    public static class InventoryAdjustmentExtensions
    {
        public static InventoryAdjustment Convert(this fmx201502.InventoryAdjustment objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                return new InventoryAdjustment()
                {
                    RowID = objOld.RowID,
                    #pragma warning disable 612, 618
                    Date = objOld.Date,
                    Type = EnumExtensions.Convert(objOld.Type),
                    #pragma warning restore 612, 618
                    Item = ItemNameExtensions.Convert(objOld.Item),
                    Description = objOld.Description,
                    Amount = objOld.Amount,
                    AmountUnit = CropExtensions.Convert(objOld.AmountUnit),
                    Lots = objOld.Lots.EmptyIfNull().Select(x => HarvestExtensions.Convert(x)).ToArray(),
                    Storage = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray(),
                    Notes = objOld.Notes,
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified
                };
            }
        }

        /// <summary>
        /// Keeps the storage reference, amount and notes; unlike HarvestStorage it has no date or
        /// packaging fields.
        /// </summary>
        public static AdjustmentStorage Convert(this fmx201502.AdjustmentStorage objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                return new AdjustmentStorage()
                {
                    StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                    Amount = objOld.Amount,
                    Notes = objOld.Notes
                };
            }
        }
    }
}
