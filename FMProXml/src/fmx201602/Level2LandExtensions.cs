/*
 * Converts Level2Land records, their per-crop-year entries and the land allocations nested in
 * those entries to fmx201602 types. Level2Land copies its soil and slope values and converts only
 * the slope length unit, while Level2LandAndCropYear hands its area unit, item, boundary and
 * allocation array to the matching Convert overloads. Every overload returns null for null input.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201602
{
    public static class Level2LandExtensions
    {
        public static Level2Land Convert(this FMProXml.fmx201601.Level2Land objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new Level2Land
            {
                Level2LandNameKey = objOld.Level2LandNameKey,
                SoilZoneSeries = objOld.SoilZoneSeries,
                PolygonID = objOld.PolygonID,
                Drainage = objOld.Drainage,
                SurfaceTexture = objOld.SurfaceTexture,
                HydrologicSoilGroup = objOld.HydrologicSoilGroup,
                SlopePercent = objOld.SlopePercent,
                SlopeLength = objOld.SlopeLength,
                SlopeLengthUnit = objOld.SlopeLengthUnit.Convert(),
                SlopeDescription = objOld.SlopeDescription,
                Notes = objOld.Notes,
            };
        }

        public static Level2LandAndCropYear Convert(this FMProXml.fmx201601.Level2LandAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // GISBoundary is converted by whichever GIS overload matches its type, and
            // LandAllocations is rebuilt as a new array in the same order, with each element
            // passed through Convert.
            return new Level2LandAndCropYear
            {
                Level2LandNameRef = objOld.Level2LandNameRef,
                TotalArea = objOld.TotalArea,
                TotalAreaUnit = objOld.TotalAreaUnit.Convert(),
                Item = objOld.Item.Convert(),
                GISBoundary = objOld.GISBoundary.Convert(),
                LandAllocations = objOld.LandAllocations
                    .EmptyIfNull()
                    .Select(x => x.Convert())
                    .ToArray(),
            };
        }

        public static LandAllocation Convert(this FMProXml.fmx201601.LandAllocation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            // The name reference and Amount are copied unchanged; no lookup confirms that the
            // referenced crop-year entry exists.
            return new LandAllocation
            {
                Level1LandAndCropYearNameRef = objOld.Level1LandAndCropYearNameRef,
                Amount = objOld.Amount,
            };
        }
    } /* Level2LandExtensions */
}
