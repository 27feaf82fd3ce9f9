/*
 * Converts level-1 land records and their per-crop-year details from fmx201602 to fmx201701. The
 * land record copies its key, identifier and notes. The crop-year record also converts its area
 * unit and item through their own overloads and copies both area figures unchanged.
 */
using System;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class Level1LandExtensions
	{
		public static Level1Land Convert(this fmx201602.Level1Land objOld)
		{
			if (objOld == null) return null;
	
			return new Level1Land
			{
				Level1LandNameKey = 			objOld.Level1LandNameKey,
				Identifier = 			objOld.Identifier,
				Notes = 			objOld.Notes,
			};
		}
		public static Level1LandAndCropYear Convert(this fmx201602.Level1LandAndCropYear objOld)
		{
			if (objOld == null) return null;
	
			return new Level1LandAndCropYear
			{
				Level1LandNameRef = 			objOld.Level1LandNameRef,
				TotalArea = 			objOld.TotalArea,
				TotalAreaUnit = 			objOld.TotalAreaUnit.Convert(),
				CultivatedArea = 			objOld.CultivatedArea,
				Item = 			objOld.Item.Convert(),
			};
		}
	}
}
