/*
 * Converts fmx201503 level-2 land records, their crop-year entries and the land allocations those
 * entries hold into fmx201601 types. Each method returns null for null input. A crop-year entry
 * converts its GIS boundary and each of its allocations, which yields the kind of level-2
 * allocation list that LandAllocation.ConvertOperationHarvestAllocations spreads an area across.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    public static class Level2LandExtensions
    {
        public static Level2Land Convert(this fmx201503.Level2Land objOld)
        {
            if (objOld == null) return null;

            // Soil and slope descriptors copy as they are; SlopeLengthUnit is the only field
            // converted.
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
                Notes = objOld.Notes
            };
        }

        public static Level2LandAndCropYear Convert(this fmx201503.Level2LandAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new Level2LandAndCropYear
            {
                Level2LandNameRef = objOld.Level2LandNameRef,
                TotalArea = objOld.TotalArea,
                TotalAreaUnit = objOld.TotalAreaUnit.Convert(),
                Item = objOld.Item.Convert(),
                GISBoundary = objOld.GISBoundary.Convert(),
                LandAllocations = objOld.LandAllocations.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        /// <summary>
        /// Allocation amounts are copied exactly, with no rounding or rescaling; any proportional
        /// split is done in LandAllocation.ConvertOperationHarvestAllocations.
        /// </summary>
        public static LandAllocation Convert(this fmx201503.LandAllocation objOld)
        {
            if (objOld == null) return null;

            return new LandAllocation
            {
                Level1LandAndCropYearNameRef = objOld.Level1LandAndCropYearNameRef,
                Amount = objOld.Amount
            };
        }
    }

}
