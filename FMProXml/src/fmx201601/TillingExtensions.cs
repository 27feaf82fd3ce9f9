/*
 * Converts a tilling record from fmx201503 to fmx201601, returning null for a null input, copying
 * values directly and converting the depth and speed units.
 */
using System;

namespace FMProXml.fmx201601
{
    public static class TillingExtensions
    {
        public static Tilling Convert(this fmx201503.Tilling objOld)
        {
            if (objOld == null) return null;
            // Depth and speed values are not rescaled; only their unit abbreviations are
            // converted.
            return new Tilling
                   {
                       Description = objOld.Description,
                       Area = objOld.Area,
                       TillDepth = objOld.TillDepth,
                       TillDepthUnit = objOld.TillDepthUnit.Convert(),
                       TillSpeed = objOld.TillSpeed,
                       TillSpeedUnit = objOld.TillSpeedUnit.Convert(),
                       Notes = objOld.Notes
                   };
        }
    }
}
