/*
 * Copies an fmx201501 StorageTransfer into a new fmx201502 one, returning null for null input;
 * scalar fields are copied directly, while Item and AmountUnit go through their own Convert
 * overloads.
 */
namespace FMProXml.fmx201502
{
    public static class StorageTransferExtensions{
    	
    	public static StorageTransfer Convert(this FMProXml.fmx201501.StorageTransfer objOld) {
			if (objOld == null) { return null; }
			StorageTransfer objNew = new StorageTransfer();
			objNew.RowID = objOld.RowID;
			objNew.Date = objOld.Date;
			objNew.Item = objOld.Item.Convert();
			objNew.TransferFromRef = objOld.TransferFromRef;
			objNew.TransferToRef = objOld.TransferToRef;
			objNew.Description = objOld.Description;
			objNew.Amount = objOld.Amount;
			objNew.AmountUnit = objOld.AmountUnit.Convert();
			objNew.Notes = objOld.Notes;
			// insert and insertSpecified are copied as a pair so the flag keeps matching the
			// value.
			objNew.insert = objOld.insert;
			objNew.insertSpecified = objOld.insertSpecified;
			return objNew;
		}
		
	}
}
