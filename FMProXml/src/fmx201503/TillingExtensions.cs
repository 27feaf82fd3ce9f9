/*
 * Converts a fmx201502 Tilling record to fmx201503, copying description, area, depth, speed and
 * notes as they are and converting the depth and speed units; a null record yields null.
 */
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{
    public static class TillingExtensions
    {
        public static Tilling Convert(this fmx201502.Tilling objOld)
        {
            if (objOld == null)
                return null;

            return new Tilling()
            {
                Description = objOld.Description,
                Area = objOld.Area,
                TillDepth = objOld.TillDepth,
                TillDepthUnit = objOld.TillDepthUnit.Convert(),
                TillSpeed = objOld.TillSpeed,
                TillSpeedUnit = objOld.TillSpeedUnit.Convert(),
                Notes = objOld.Notes,
            };
        }
    }
}
