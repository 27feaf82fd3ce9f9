/*
 * Copies a fmx201502 StorageTransfer into the fmx201503 type field by field, converting only the
 * item and the amount unit; a null input gives null.
 */
using System;
using System.Text;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{
    public static class StorageTransferExtensions
    {
        public static StorageTransfer Convert(this fmx201502.StorageTransfer objOld)
        {
            if (objOld == null)
                return null;

            // insert and insertSpecified are copied as a pair, so the flag still tells whether
            // insert carries a value.
            return new StorageTransfer()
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
                insertSpecified = objOld.insertSpecified,
            };
        }
    }
}
