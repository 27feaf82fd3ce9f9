/*
 * Converts one storage transfer record from fmx201601 to fmx201602; a null transfer gives null.
 */
namespace FMProXml.fmx201602
{
    using System;
    using System.Text;

    public static class StorageTransferExtensions
    {
        
        public static StorageTransfer Convert(this FMProXml.fmx201601.StorageTransfer objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // insertSpecified is copied together with insert, because under XmlSerializer the
            // Specified flag decides whether insert is written at all.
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
                insertSpecified = objOld.insertSpecified
            };
        }
    }
}
