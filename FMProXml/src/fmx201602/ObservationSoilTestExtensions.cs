/*
 * Converts soil-test observations down through their samples to the per-nutrient amounts in each
 * sample, producing fmx201602 types. The observation overload rebuilds its Samples array through
 * Convert, and each sample rebuilds its Nutrients array the same way, so the conversions run
 * nested. Each of the three overloads returns null for null input, so a missing observation,
 * sample or nutrient entry stays null.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201602
{
    public static class ObservationSoilTestExtensions
    {
        public static ObservationSoilTest Convert(this FMProXml.fmx201601.ObservationSoilTest objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // Both recommendation rate units go through Convert, while the two Include flags are
            // copied as they are. insert and update are copied with their Specified flags, which
            // XmlSerializer checks before writing each attribute.
            return new ObservationSoilTest
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Laboratory = objOld.Laboratory,
                SoilType = objOld.SoilType,
                Compaction = objOld.Compaction,
                RecommendationRateUnit1 = objOld.RecommendationRateUnit1.Convert(),
                RecommendationRateUnit2 = objOld.RecommendationRateUnit2.Convert(),
                IncludeFertilizingOperations = objOld.IncludeFertilizingOperations,
                IncludeManureOperations = objOld.IncludeManureOperations,
                Notes = objOld.Notes,
                Samples = objOld.Samples.EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
                GISOverlayData = objOld.GISOverlayData.Convert(),
                Image = Images.Convert(objOld.Image),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified,
            };
        }

        public static SoilTestSample Convert(this FMProXml.fmx201601.SoilTestSample objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // The measured values and the four recommended amounts are copied unchanged, with no
            // unit conversion or range check, so each value keeps the unit it had in the old
            // document.
            return new SoilTestSample
            {
                Description = objOld.Description,
                Depth = objOld.Depth,
                OrganicMatter = objOld.OrganicMatter,
                SoilPH = objOld.SoilPH,
                BufferPH = objOld.BufferPH,
                CEC = objOld.CEC,
                RecommendedN = objOld.RecommendedN,
                RecommendedP2O5 = objOld.RecommendedP2O5,
                RecommendedK2O = objOld.RecommendedK2O,
                RecommendedS = objOld.RecommendedS,
                Nutrients = objOld.Nutrients.EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
            };
        }

        public static SoilTestSampleNutrient Convert(this FMProXml.fmx201601.SoilTestSampleNutrient objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // SoilNutrientNameRef is copied unchanged and not resolved, so it matches a soil
            // nutrient only by the name it already had.
            return new SoilTestSampleNutrient
            {
                SoilNutrientNameRef = objOld.SoilNutrientNameRef,
                Amount = objOld.Amount,
            };
        }
    } /* ObservationSoilTestExtensions */
}
