/*
 * Converts old-schema storage records to the new schema. Per-year records go to a YearlySetup
 * through AddStorage, and the converters here build the year records and their crop usage.
 */
using System;
using System.Linq;
using System.Text;
using FMProXml.fmx201303;

namespace FMProXml.fmx201401
{
	public static class StorageExtensions
	{
		public static fmx201401.Storage Convert(this fmx201303.Storage objOld, YearlySetup objPerYearSetup)
		{
			if (objOld == null)
				return null;
			
			fmx201401.Storage objNew = new fmx201401.Storage();
			objNew.StorageNameKey = objOld.StorageNameKey;
			objNew.Identifier = objOld.Identifier;
			objNew.Notes = objOld.Notes;

			objPerYearSetup.AddStorage(objOld, objOld.StorageAndCropYear);

			return objNew;
		}
		/// <summary>
		/// StorageNameRef comes from the parent storage's key, so objStorage must be non-null. Item
		/// is converted using its ItemElementName choice tag.
		/// </summary>
		public static fmx201401.StorageAndCropYear Convert(this fmx201303.StorageStorageAndCropYear objOld, fmx201303.Storage objStorage)
		{
			if (objOld == null)
				return null;
			return new fmx201401.StorageAndCropYear()
				{
					StorageNameRef = objStorage.StorageNameKey,
					Capacity = objOld.Capacity,
					CapacityUnit = objOld.CapacityUnit.Convert(),
					Item = objOld.Item.Convert(objOld.ItemElementName),
					Usage = objOld.CropUsage.EmptyIfNull().Select<fmx201303.StorageStorageAndCropYearCropUsage, fmx201401.StorageCropUsage>(x =>
						{
							return x.Convert();
						}).ToArray()
				};
		}
		public static fmx201401.StorageCropUsage Convert(this fmx201303.StorageStorageAndCropYearCropUsage objOld)
		{
			if (objOld == null)
				return null;
			// The crop name is converted by Crop.ConvertCropName; Amount is copied as is.
			return new fmx201401.StorageCropUsage()
				{
					Amount = objOld.Amount,
					Item = Crop.ConvertCropName(objOld.Item)
				};
		}
	}
}
