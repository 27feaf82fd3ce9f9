/*
 * Converts a tilling record from fmx201601 to fmx201602. Description, area, depth, speed and notes
 * are copied, the depth and speed units go through their own extensions, and null input gives
 * null.
 */
namespace FMProXml.fmx201602
{
    using System;
    using System.Text;

    public static class TillingExtensions
    {
        public static Tilling Convert(this FMProXml.fmx201601.Tilling objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new Tilling()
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
