/*
 * Converts fmx201401 level-two land to fmx201402: the soil and slope description of a land unit,
 * its crop-year record, and the land allocations nested in that record. Fields are copied
 * unchanged except for units, ownership and the GIS boundary, which go through their own
 * converters. Allocations go through the LandAllocation overload in this class. Null input gives
 * null at every level.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class Level2LandExtensions
    {
        public static Level2Land Convert(this fmx201401.Level2Land objOld)
        {
            if (objOld == null) return null;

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

        /// <summary>
        /// Each allocation is rebuilt by the LandAllocation overload below, so a null allocation
        /// element becomes a null entry in the new array, which keeps the old length.
        /// </summary>
        public static Level2LandAndCropYear Convert(this fmx201401.Level2LandAndCropYear objOld)
        {
            if (objOld == null) return null;

            return new Level2LandAndCropYear()
            {
                Level2LandNameRef = objOld.Level2LandNameRef,
                TotalArea = objOld.TotalArea,
                TotalAreaUnit = UnitTypeExtensions.Convert(objOld.TotalAreaUnit),
                Item = OwnershipTypeExtensions.Convert(objOld.Item),
                GISBoundary = GISExtensions.Convert(objOld.GISBoundary),
                LandAllocations = IEnumerableExtensions.EmptyIfNull(objOld.LandAllocations).Select(x => Convert(x)).ToArray ()
            };
        }

        public static LandAllocation Convert(this fmx201401.LandAllocation objOld)
        {
            if (objOld == null) return null;

            return new LandAllocation()
            {
                Level1LandAndCropYearNameRef = objOld.Level1LandAndCropYearNameRef,
                Amount = objOld.Amount
            };
        }
    }
}
