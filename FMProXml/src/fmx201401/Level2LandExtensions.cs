/*
 * Converts a level-2 land entry from fmx201303 to fmx201401. Soil, slope and identity data go on
 * the new Level2Land, and the per-year list is recorded with its owner in the shared YearlySetup.
 * The two-argument Convert builds a per-year entry with area, item, GIS boundary and land
 * allocations, and the single-argument Convert maps each allocation.
 */
using System;
using System.Linq;
using FMProXml;
using YEF = FMProXml.fmx201303;
using RES = FMProXml.fmx201401;

namespace FMProXml.fmx201401
{
    public static class Level2LandExtensions
    {
        public static RES.Level2Land Convert(this YEF.Level2Land objOld, RES.YearlySetup objPerYearSetup)
        {
            // Null input returns before the YearlySetup is touched, so nothing is recorded for it.
            if (objOld == null)
                return null;

            RES.Level2Land rObjNew;

            rObjNew = new RES.Level2Land();
            rObjNew.Level2LandNameKey = objOld.Level2LandNameKey;
            rObjNew.SoilZoneSeries = objOld.SoilZoneSeries;
            rObjNew.PolygonID = objOld.PolygonID;
            rObjNew.Drainage = objOld.Drainage;
            rObjNew.SurfaceTexture = objOld.SurfaceTexture;
            rObjNew.HydrologicSoilGroup = objOld.HydrologicSoilGroup;
            rObjNew.SlopePercent = objOld.SlopePercent;
            rObjNew.SlopeLength = objOld.SlopeLength;
            // Only the slope length carries a unit to convert; slope percent and description are
            // copied.
            rObjNew.SlopeLengthUnit = objOld.SlopeLengthUnit.Convert();
            rObjNew.SlopeDescription = objOld.SlopeDescription;
            rObjNew.Notes = objOld.Notes;
            rObjNew.local = objOld.local;
            rObjNew.localSpecified = objOld.localSpecified;

            //store the overridable attributes in the PerYear structure
            objPerYearSetup.AddLevel2Land(objOld, objOld.Level2LandAndCropYear);

            return rObjNew;
        }

        public static RES.Level2LandAndCropYear Convert(this YEF.Level2LandLevel2LandAndCropYear objOld, YEF.Level2Land objLevel2Land)
        {
            if (objOld == null)
                return null;

            return new RES.Level2LandAndCropYear
            {
                Level2LandNameRef = objLevel2Land.Level2LandNameKey,
                TotalArea = objOld.TotalArea,
                TotalAreaUnit = objOld.TotalAreaUnit.Convert(),
                Item = objOld.Item.Convert(objOld.ItemElementName),
                GISBoundary = objOld.GISBoundary.Convert(),
                LandAllocations = objOld.LandAllocation.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        public static RES.LandAllocation Convert(this YEF.Level2LandLevel2LandAndCropYearLandAllocation objOld)
        {
            if (objOld == null)
                return null;

            return new RES.LandAllocation
            {
                Level1LandAndCropYearNameRef = objOld.Level1LandNameRef,
                Amount = objOld.Amount 
            };
        }
    }
}
