/*
 * Converts a soil-test observation in three levels: the observation, each sample, and each
 * nutrient amount within a sample. Each level maps its child list through the next converter down.
 * Recommendation rate units go through their own overloads, and GIS data and the image are handled
 * as in the other observations. All measured and recommended values are copied unchanged.
 */
using System;
using System.Linq;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class ObservationSoilTestExtensions
	{
		public static ObservationSoilTest Convert(this fmx201602.ObservationSoilTest objOld)
		{
			if (objOld == null) return null;
	
			return new ObservationSoilTest
			{
				RowID = 			objOld.RowID,
				Date = 			objOld.Date,
				Laboratory = 			objOld.Laboratory,
				SoilType = 			objOld.SoilType,
				Compaction = 			objOld.Compaction,
				RecommendationRateUnit1 = 			objOld.RecommendationRateUnit1.Convert(),
				RecommendationRateUnit2 = 			objOld.RecommendationRateUnit2.Convert(),
				IncludeFertilizingOperations = 			objOld.IncludeFertilizingOperations,
				IncludeManureOperations = 			objOld.IncludeManureOperations,
				Notes = 			objOld.Notes,
				Samples = 			objOld.Samples.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				GISOverlayData = 			objOld.GISOverlayData.Convert(),
				Image = 			Images.Convert(objOld.Image),
				insert = 			objOld.insert,
				insertSpecified = 			objOld.insertSpecified,
				update = 			objOld.update,
				updateSpecified = 			objOld.updateSpecified,
			};
		}
		/// <summary>
		/// Depth, pH, CEC and the N, P2O5, K2O and S recommendations are copied as plain numbers
		/// with no unit conversion; only the nutrient list is transformed.
		/// </summary>
		public static SoilTestSample Convert(this fmx201602.SoilTestSample objOld)
		{
			if (objOld == null) return null;
	
			return new SoilTestSample
			{
				Description = 			objOld.Description,
				Depth = 			objOld.Depth,
				OrganicMatter = 			objOld.OrganicMatter,
				SoilPH = 			objOld.SoilPH,
				BufferPH = 			objOld.BufferPH,
				CEC = 			objOld.CEC,
				RecommendedN = 			objOld.RecommendedN,
				RecommendedP2O5 = 			objOld.RecommendedP2O5,
				RecommendedK2O = 			objOld.RecommendedK2O,
				RecommendedS = 			objOld.RecommendedS,
				Nutrients = 			objOld.Nutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
			};
		}
		/// <summary>
		/// A sample nutrient keeps its SoilNutrientNameRef text and Amount as they were.
		/// </summary>
		public static SoilTestSampleNutrient Convert(this fmx201602.SoilTestSampleNutrient objOld)
		{
			if (objOld == null) return null;
	
			return new SoilTestSampleNutrient
			{
				SoilNutrientNameRef = 			objOld.SoilNutrientNameRef,
				Amount = 			objOld.Amount,
			};
		}
	}
}
