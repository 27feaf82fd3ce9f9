/*
 * Converts level-2 land records, their crop-year records and the land allocations inside them from
 * fmx201501 to fmx201502. The crop-year conversion chains into LandAllocation.Convert for each
 * allocation, as well as into the unit, item and GIS boundary conversions. A null source gives
 * null at every level.
 */
using System;
using System.Linq;

namespace FMProXml.fmx201502
{
    public static class Level2LandExtensions
    {
        public static Level2Land Convert(this FMProXml.fmx201501.Level2Land objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Soil and slope values are copied unchanged; only the slope length unit is converted.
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

        public static Level2LandAndCropYear Convert(this FMProXml.fmx201501.Level2LandAndCropYear objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // Allocations are mapped one to one, so their count, order and Amount values match the
            // old list, and a null entry stays null.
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

        public static LandAllocation Convert(this FMProXml.fmx201501.LandAllocation objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            // This is a plain copy of the reference and the amount, with no rescaling or rounding;
            // proportional sharing with rounding is done only in
            // LandAllocation.ConvertOperationHarvestAllocations.
            return new LandAllocation
            {
                Level1LandAndCropYearNameRef = objOld.Level1LandAndCropYearNameRef,
                Amount = objOld.Amount
            };
        }
    }
}
