/*
 * Converts a storage transfer record to fmx201501 by copying its fields and replacing the nested
 * from and to objects with their StorageAndCropYearNameRef strings.
 */
using System;
using System.Text;

namespace FMProXml.fmx201501
{
    public static class StorageTransferExtensions
    {
        public static StorageTransfer Convert(this fmx201403.StorageTransfer objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            StorageTransfer objNew = new StorageTransfer();
            objNew.RowID = objOld.RowID;
            objNew.Date = objOld.Date;
            objNew.Item = ItemName.ConvertCropName(objOld.Item);
            // TransferFrom and TransferTo are read without a check, so a null value in either
            // throws NullReferenceException, even though a null objOld returns null.
            objNew.TransferFromRef = objOld.TransferFrom.StorageAndCropYearNameRef;
            objNew.TransferToRef = objOld.TransferTo.StorageAndCropYearNameRef;
            objNew.Description = objOld.Description;
            objNew.Amount = objOld.Amount;
            objNew.AmountUnit = objOld.AmountUnit.Convert();
            objNew.Notes = objOld.Notes;
            objNew.insert = objOld.insert;
            objNew.insertSpecified = objOld.insertSpecified;

            return objNew;
        }
    }
}
