/*
 * Copies an fmx201602 Tilling record into fmx201701 and returns null for a null input.
 */
using FMProXml.fmx201602;

namespace FMProXml.fmx201701
{
    public static class TillingExtensions
    {
        public static Tilling Convert(this fmx201602.Tilling objOld)
        {
            if (objOld == null)
                return null;

            var objNew = new Tilling();
            objNew.Description = objOld.Description;
            objNew.Area = objOld.Area;
            objNew.TillDepth = objOld.TillDepth;
            // Depth and speed units are converted by their own Convert overloads, while the area,
            // depth and speed values are copied unchanged.
            objNew.TillDepthUnit = objOld.TillDepthUnit.Convert();
            objNew.TillSpeed = objOld.TillSpeed;
            objNew.TillSpeedUnit = objOld.TillSpeedUnit.Convert();
            objNew.Notes = objOld.Notes;
            return objNew;
        }
    }
}
