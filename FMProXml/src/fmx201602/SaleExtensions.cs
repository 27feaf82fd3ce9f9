/*
 * Converts an old sale record, with its lots and storage entries, into the new schema. Measured
 * values, prices and notes are copied unchanged, while Item and the amount unit go through their
 * own Convert overloads. Deduction and rebate amounts are copied into new arrays as they are, and
 * lots and storage entries are each converted into new arrays. Null input to either method yields
 * null.
 */
using FMProXml.fmx201601;
using FMProXml.fmx201602;
using System;
using System.Linq;
using System.Text;
using Old = FMProXml.fmx201601;
using New = FMProXml.fmx201602;

namespace FMProXml.fmx201602
{
    public static class SaleExtensions
    {
        public static New.Sale Convert(this Old.Sale objOld)
        {
            if (objOld == null) return null;

            return new New.Sale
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
                        DeductionAmount = objOld.DeductionAmount.EmptyIfNull().ToArray(),
                        RebateAmount = objOld.RebateAmount.EmptyIfNull().ToArray(),
                        Lots = objOld.Lots.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
                        Storage = objOld.Storage.EmptyIfNull()
                            .Select(x => x.Convert()).ToArray(),
                        Supplier = objOld.Supplier,
                        Notes = objOld.Notes,
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified,
            };
        }
        /// <summary>
        /// Converts one storage entry by copying its storage-and-crop-year reference, amount and
        /// notes, with no nested conversion.
        /// </summary>
        public static New.SaleStorage Convert(this Old.SaleStorage objOld)
        {
            if (objOld == null) return null;

            return new New.SaleStorage
            {
                  StorageAndCropYearNameRef = objOld.StorageAndCropYearNameRef,
                Amount = objOld.Amount,
                        Notes = objOld.Notes,
            };
        }


    }
}
