/*
 * Converts fmx201503 inventory adjustments and their storage entries into fmx201601 form,
 * returning null for null input. Type, item and amount unit go through their own Convert
 * overloads, and lots and storage rows are converted one by one into new arrays.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    public static class InventoryAdjustmentExtensions
    {
        public static InventoryAdjustment Convert(this fmx201503.InventoryAdjustment objOld)
        {
            if (objOld == null) return null;

            // insert and insertSpecified are copied together, because XmlSerializer writes insert
            // only when its Specified flag is true.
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

        public static AdjustmentStorage Convert(this fmx201503.AdjustmentStorage objOld)
        {
            if (objOld == null) return null;

            return new AdjustmentStorage
            {
                StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                Amount = objOld.Amount,
                Notes = objOld.Notes
            };
        }
    }

}
