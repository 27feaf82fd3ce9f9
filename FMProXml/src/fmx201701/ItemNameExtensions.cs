/*
 * Converts an item name by picking the converter that matches its runtime subtype.
 */
using System;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class ItemNameExtensions
	{
		public static ItemName Convert(this FMProXml.fmx201602.ItemName objOld)
		{
			if (objOld == null) return null;
			
			// The first matching test wins. Crop and seed names keep only name. Anything not
			// matched earlier is cast to SeedName, which throws InvalidCastException for any other
			// subtype.
			if (objOld is FMProXml.fmx201602.CropNameAndVariety) return ((FMProXml.fmx201602.CropNameAndVariety)objOld).Convert();
			if (objOld is FMProXml.fmx201602.SeedNameAndVariety) return ((FMProXml.fmx201602.SeedNameAndVariety)objOld).Convert();
			if (objOld is FMProXml.fmx201602.CropName) return new CropName { name = ((FMProXml.fmx201602.CropName)objOld).name };
			return new SeedName { name = ((FMProXml.fmx201602.SeedName)objOld).name };
		}

	}
}
