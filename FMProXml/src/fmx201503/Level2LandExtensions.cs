/*
 * Converts fmx201502 level-2 land, its crop-year data and land allocations to fmx201503. The
 * crop-year converter rebuilds its allocation list with the LandAllocation overload here.
 * HarvestExtensions and OperationExtensions call into this class for their own LandAllocations
 * entries. Every overload returns null for null input.
 */
using System.Linq;

namespace FMProXml.fmx201503
{
    public static class Level2LandExtensions
    {
        public static Level2Land Convert(this fmx201502.Level2Land objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Soil and slope fields are copied as they stand. Only SlopeLengthUnit is
                // converted, so SlopeLength keeps its old numeric value.
                return new Level2Land()
                {
                    Level2LandNameKey = objOld.Level2LandNameKey,
                    SoilZoneSeries = objOld.SoilZoneSeries,
                    PolygonID = objOld.PolygonID,
                    Drainage = objOld.Drainage,
                    SurfaceTexture = objOld.SurfaceTexture,
                    HydrologicSoilGroup = objOld.HydrologicSoilGroup,
                    SlopePercent = objOld.SlopePercent,
                    SlopeLength = objOld.SlopeLength,
                    SlopeLengthUnit = UnitTypeExtensions.Convert(objOld.SlopeLengthUnit),
                    SlopeDescription = objOld.SlopeDescription,
                    Notes = objOld.Notes
                };
            }
        }

        public static Level2LandAndCropYear Convert(this fmx201502.Level2LandAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                return new Level2LandAndCropYear()
                {
                    Level2LandNameRef = objOld.Level2LandNameRef,
                    TotalArea = objOld.TotalArea,
                    TotalAreaUnit = UnitTypeExtensions.Convert(objOld.TotalAreaUnit),
                    #pragma warning disable 612, 618
                    Item = OwnershipTypeExtensions.Convert(objOld.Item),
                    #pragma warning restore 612, 618
                    GISBoundary = GISExtensions.Convert(objOld.GISBoundary),
                    LandAllocations = objOld.LandAllocations.EmptyIfNull().Select(x => x.Convert()).ToArray()
                };
            }
        }

        public static LandAllocation Convert(this fmx201502.LandAllocation objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                // Allocation amounts are copied exactly; no rescaling or rounding happens at this
                // stage.
                return new LandAllocation()
                {
                    Level1LandAndCropYearNameRef = objOld.Level1LandAndCropYearNameRef,
                    Amount = objOld.Amount
                };
            }
        }
        
    }
}
