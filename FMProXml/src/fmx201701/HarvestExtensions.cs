/*
 * Maps a harvest record from the fmx201602 schema into the fmx201701 type field by field. Its lots
 * and storage entries are mapped by the two smaller converters below. Nested values go through
 * their own Convert overloads. Each converter returns null for a null input, so an absent
 * sub-record stays absent.
 */
using System;
using System.Linq;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class HarvestExtensions
	{
		/// <summary>
		/// Scalar values are copied unchanged, while item, units, status, environment and GIS data
		/// go through their own converters. Equipment and Labour elements are put into new arrays
		/// without per-element conversion. Land allocations, lots and storage are converted one
		/// entry at a time.
		/// </summary>
		public static Harvest Convert(this fmx201602.Harvest objOld, LandAllocation[] lstLevel2LandAlloc)
		{
			if (objOld == null) return null;
	
			return new Harvest
			{
				RowID = 			objOld.RowID,
				StartDate = 			objOld.StartDate,
				StopDate = 			objOld.StopDate,
				Item = 			objOld.Item.Convert(),
				TotalArea = 			objOld.TotalArea,
				TotalAreaUnit = 			objOld.TotalAreaUnit.Convert(),
				Duration = 			objOld.Duration,
				Status = 			objOld.Status.Convert(),
				TotalYield = 			objOld.TotalYield,
				TotalYieldUnit = 			objOld.TotalYieldUnit.Convert(),
				Grade = 			objOld.Grade,
				OtherCosts = 			objOld.OtherCosts,
				CropMoisture = 			objOld.CropMoisture,
				CropMoisturePercent = 			objOld.CropMoisturePercent,
				AllGlassIntact = 			objOld.AllGlassIntact,
				PHIMet = 			objOld.PHIMet,
				ProductionSiteAssessed = 			objOld.ProductionSiteAssessed,
				Notes = 			objOld.Notes,
				Environment = 			objOld.Environment.Convert(),
				Equipment = 			objOld.Equipment.EmptyIfNull().ToArray(),
				Labour = 			objOld.Labour.EmptyIfNull().ToArray(),
				LandAllocations = 			objOld.LandAllocations.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				Lots = 			objOld.Lots.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				Storage = 			objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				GISOverlayData = 			objOld.GISOverlayData.Convert(),
				Image = 			Images.Convert(objOld.Image),
				insert = 			objOld.insert,
				insertSpecified = 			objOld.insertSpecified,
				update = 			objOld.update,
				updateSpecified = 			objOld.updateSpecified,
			};
		}
		public static Lot Convert(this fmx201602.Lot objOld)
		{
			if (objOld == null) return null;
	
			return new Lot
			{
				LotNumber = 			objOld.LotNumber,
				Notes = 			objOld.Notes,
			};
		}
		/// <summary>
		/// StorageAndCropYearNameRef, amount, date and packaging text keep their old values
		/// exactly; a null storage entry in the list stays a null entry.
		/// </summary>
		public static HarvestStorage Convert(this fmx201602.HarvestStorage objOld)
		{
			if (objOld == null) return null;
	
			return new HarvestStorage
			{
				StorageAndCropYearNameRef = 			objOld.StorageAndCropYearNameRef,
				Amount = 			objOld.Amount,
				DateStored = 			objOld.DateStored,
				PackagingMaterial = 			objOld.PackagingMaterial,
				Notes = 			objOld.Notes,
			};
		}
	}
}
