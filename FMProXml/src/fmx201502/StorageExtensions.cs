/*
 * Converts fmx201501 storage records into new fmx201502 objects field by field. Each method
 * returns null for null input. Nested values such as GIS overlay data, the capacity unit, the item
 * and the usage entries go through their own Convert overloads. StorageAndCropYear converts its
 * Usage entries through StorageCropUsage.Convert.
 */
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class StorageExtensions{
    	
    	public static Storage Convert(this FMProXml.fmx201501.Storage objOld) {
			// The null guard means a null element in a source collection becomes a null element in
			// the converted array.
			if (objOld == null) { return null; }
			Storage objNew = new Storage();
			objNew.StorageNameKey = objOld.StorageNameKey;
			objNew.Identifier = objOld.Identifier;
			objNew.Notes = objOld.Notes;
			objNew.GISOverlayData = objOld.GISOverlayData.Convert();
			return objNew;
		}
		
		public static StorageAndCropYear Convert(this FMProXml.fmx201501.StorageAndCropYear objOld) {
			if (objOld == null) { return null; }
			StorageAndCropYear objNew = new StorageAndCropYear();
			objNew.StorageNameRef = objOld.StorageNameRef;
			objNew.Capacity = objOld.Capacity;
			objNew.CapacityUnit = objOld.CapacityUnit.Convert();
			objNew.Item = objOld.Item.Convert();
			objNew.Usage = objOld.Usage.EmptyIfNull().Select(x => x.Convert()).ToArray();
			return objNew;
		}
		
		public static StorageCropUsage Convert(this FMProXml.fmx201501.StorageCropUsage objOld) {
			if (objOld == null) { return null; }
			StorageCropUsage objNew = new StorageCropUsage();
			objNew.Amount = objOld.Amount;
			objNew.Item = objOld.Item.Convert();
			return objNew;
		}
		
	}
}
