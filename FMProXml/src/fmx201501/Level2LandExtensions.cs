/*
 * Converts level-2 land entries, their crop-year records and the land allocations those records
 * hold from fmx201403 to fmx201501. Soil and slope details copy directly, with only the slope
 * length unit converted. The crop-year conversion produces fmx201501.LandAllocation arrays, the
 * same type that operation and harvest conversion take to rebuild their own allocations.
 */
using System.Linq;
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class Level2LandExtensions
    {
        public static FMProXml.fmx201501.Level2Land Convert(this FMProXml.fmx201403.Level2Land objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.Level2Land()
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

        /// <summary>
        /// Returns null for null input. The GIS boundary and item are converted by their own
        /// overloads, and each allocation is converted so the new record shares no allocation
        /// objects with the old one.
        /// </summary>
        public static FMProXml.fmx201501.Level2LandAndCropYear Convert(this FMProXml.fmx201403.Level2LandAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.Level2LandAndCropYear()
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
        /// Amount carries over unchanged; when these allocations are passed as lstLevel2LandAlloc,
        /// their amounts act as the weights ConvertOperationHarvestAllocations uses to split an
        /// area.
        /// </summary>
        public static FMProXml.fmx201501.LandAllocation Convert(this FMProXml.fmx201403.LandAllocation objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.LandAllocation()
                {
                    Level1LandAndCropYearNameRef = objOld.Level1LandAndCropYearNameRef,
                    Amount = objOld.Amount
                };
        }
    }
}

#pragma warning restore 1591
