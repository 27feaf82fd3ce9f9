/*
 * Converts a sale record and its storage allocations from 201502 to 201503. The Sale overload
 * copies amounts, prices, notes and the insert and update flag pairs. It converts Item and
 * AmountUnit through their own extensions and turns each nested collection into a fresh array. The
 * SaleStorage overload handles each storage line.
 */
using System;
using System.Linq;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{

    public static class SaleExtensions
    {
        public static Sale Convert(this fmx201502.Sale objOld)
        {
            if (objOld == null) return null;
            // DeductionAmount and RebateAmount are arrays of nullable decimals copied element by
            // element, so a null entry stays null and a null source becomes an empty array.
            // Storage entries go through the SaleStorage overload below, which returns null for a
            // null entry.
            return new Sale
            {
                RowID = objOld.RowID,
                DateCreated = objOld.DateCreated,
                Item = objOld.Item.Convert(),
                Grade = objOld.Grade,
                MoisturePercent = objOld.MoisturePercent,
                ProteinPercent = objOld.ProteinPercent,
                Document = objOld.Document,
                SpecificGravity = objOld.SpecificGravity,
                AmountUnit = objOld.AmountUnit.Convert(),
                GrossAmount = objOld.GrossAmount,
                ShrinkageAmount = objOld.ShrinkageAmount,
                DockageAmount = objOld.DockageAmount,
                OtherReductionsAmount = objOld.OtherReductionsAmount,
                InitialPrice = objOld.InitialPrice,
                AdjustmentPrice = objOld.AdjustmentPrice,
                DeductionAmount = ((objOld.DeductionAmount)?.EmptyIfNull() ?? Enumerable.Empty<System.Nullable<decimal>>()).ToArray(),
                RebateAmount = ((objOld.RebateAmount)?.EmptyIfNull() ?? Enumerable.Empty<System.Nullable<decimal>>()).ToArray(),
                Lots = ((objOld.Lots)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.Lot>()).Select(x => x.Convert()).ToArray(),
                Storage = ((objOld.Storage)?.EmptyIfNull() ?? Enumerable.Empty<fmx201502.SaleStorage>()).Select(x => Convert(x)).ToArray(),
                Supplier = objOld.Supplier,
                Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified,
            };
        }

        public static SaleStorage Convert(this fmx201502.SaleStorage objOld)
        {
            if (objOld == null) return null;
            // Only the storage name reference, the amount and the notes carry over.
            return new SaleStorage
            {
                StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                Amount = objOld.Amount,
                Notes = objOld.Notes,
            };
        }
    }
}
