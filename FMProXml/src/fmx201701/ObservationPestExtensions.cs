/*
 * Converts a pest observation and each pest it lists from fmx201602 to fmx201701. Pests go through
 * PestObserved.Convert below. GIS data and the image are handled as in the other observation
 * converters.
 */
using System;
using System.Linq;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class ObservationPestExtensions
	{
		public static ObservationPest Convert(this fmx201602.ObservationPest objOld)
		{
			if (objOld == null) return null;
	
			return new ObservationPest
			{
				RowID = 			objOld.RowID,
				Date = 			objOld.Date,
				CropGrowthStage = 			objOld.CropGrowthStage,
				Notes = 			objOld.Notes,
				Pests = 			objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				GISOverlayData = 			objOld.GISOverlayData.Convert(),
				Image = 			Images.Convert(objOld.Image),
				insert = 			objOld.insert,
				insertSpecified = 			objOld.insertSpecified,
				update = 			objOld.update,
				updateSpecified = 			objOld.updateSpecified,
			};
		}
		/// <summary>
		/// PestNameRef, Severity and GrowthStage are copied unchanged, and a null pest entry in the
		/// list stays null.
		/// </summary>
		public static PestObserved Convert(this fmx201602.PestObserved objOld)
		{
			if (objOld == null) return null;
	
			return new PestObserved
			{
				PestNameRef = 			objOld.PestNameRef,
				Severity = 			objOld.Severity,
				GrowthStage = 			objOld.GrowthStage,
			};
		}
	}
}
