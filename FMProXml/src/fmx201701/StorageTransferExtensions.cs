/*
 * Copies an fmx201602 StorageTransfer into the fmx201701 type field by field, converting the item
 * and the amount unit and returning null for a null input.
 */
using FMProXml.fmx201602;

namespace FMProXml.fmx201701
{
    public static class StorageTransferExtensions
    {
        public static StorageTransfer Convert(this fmx201602.StorageTransfer objOld)
        {
            if (objOld == null)
                return null;

            var objNew = new StorageTransfer();
            objNew.RowID = objOld.RowID;
            objNew.Date = objOld.Date;
            objNew.Item = objOld.Item.Convert();
            objNew.TransferFromRef = objOld.TransferFromRef;
            objNew.TransferToRef = objOld.TransferToRef;
            objNew.Description = objOld.Description;
            objNew.Amount = objOld.Amount;
            objNew.AmountUnit = objOld.AmountUnit.Convert();
            objNew.Notes = objOld.Notes;
            objNew.insert = objOld.insert;
            // The insertSpecified flag is copied along with insert rather than derived from it, so
            // a false flag stays false even when insert holds a value.
            objNew.insertSpecified = objOld.insertSpecified;
            return objNew;
        }
    }
}
