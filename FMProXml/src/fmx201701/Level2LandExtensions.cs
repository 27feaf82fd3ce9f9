/*
 * Converts level-2 land, its per-crop-year data and the land allocations inside that data from
 * fmx201602 to fmx201701. Reference fields such as Level2LandNameRef are copied as text and never
 * resolved against other records.
 */
using System;
using System.Linq;
using System.ServiceModel.Syndication;

using FMProXml.fmx201701;

namespace FMProXml.fmx201701
{
	public static class Level2LandExtensions
	{
		/// <summary>
		/// Soil and slope values are copied unchanged; only the slope length unit is converted.
		/// </summary>
		public static Level2Land Convert(this fmx201602.Level2Land objOld)
		{
			if (objOld == null) return null;
	
			return new Level2Land
			{
				Level2LandNameKey = 			objOld.Level2LandNameKey,
				SoilZoneSeries = 			objOld.SoilZoneSeries,
				PolygonID = 			objOld.PolygonID,
				Drainage = 			objOld.Drainage,
				SurfaceTexture = 			objOld.SurfaceTexture,
				HydrologicSoilGroup = 			objOld.HydrologicSoilGroup,
				SlopePercent = 			objOld.SlopePercent,
				SlopeLength = 			objOld.SlopeLength,
				SlopeLengthUnit = 			objOld.SlopeLengthUnit.Convert(),
				SlopeDescription = 			objOld.SlopeDescription,
				Notes = 			objOld.Notes,
			};
		}
		public static Level2LandAndCropYear Convert(this fmx201602.Level2LandAndCropYear objOld)
		{
			if (objOld == null) return null;
	
			return new Level2LandAndCropYear
			{
				Level2LandNameRef = 			objOld.Level2LandNameRef,
				TotalArea = 			objOld.TotalArea,
				TotalAreaUnit = 			objOld.TotalAreaUnit.Convert(),
				Item = 			objOld.Item.Convert(),
				GISBoundary = 			objOld.GISBoundary.Convert(),
				LandAllocations = 			objOld.LandAllocations.EmptyIfNull().Select(x => x.Convert()).ToArray(),
			};
		}
		/// <summary>
		/// Each allocation keeps its Level1LandAndCropYearNameRef and Amount unchanged. For
		/// example, an allocation that names one level-1 crop-year with amount 12.5 becomes a new
		/// object with the same name and 12.5. A null allocation in the list stays null.
		/// </summary>
		public static LandAllocation Convert(this fmx201602.LandAllocation objOld)
		{
			if (objOld == null) return null;
	
			return new LandAllocation
			{
				Level1LandAndCropYearNameRef = 			objOld.Level1LandAndCropYearNameRef,
				Amount = 			objOld.Amount,
			};
		}
	}
}
