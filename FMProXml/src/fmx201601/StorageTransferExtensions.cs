/*
 * Converts one fmx201503 storage transfer into the fmx201601 type, returning null for a null input
 * and otherwise copying its fields one to one.
 */
using System;

namespace FMProXml.fmx201601
{
    public static class StorageTransferExtensions
    {
        public static StorageTransfer Convert(this fmx201503.StorageTransfer objOld)
        {
            if (objOld == null) return null;
            // RowID is carried over unchanged, and insertSpecified is copied together with insert
            // so the two stay paired.
            return new StorageTransfer
                   {
                       RowID = objOld.RowID,
                       Date = objOld.Date,
                       Item = objOld.Item.Convert(),
                       TransferFromRef = objOld.TransferFromRef,
                       TransferToRef = objOld.TransferToRef,
                       Description = objOld.Description,
                       Amount = objOld.Amount,
                       AmountUnit = objOld.AmountUnit.Convert(),
                       Notes = objOld.Notes,
                       insert = objOld.insert,
                       insertSpecified = objOld.insertSpecified
                   };
        }
    }
}
