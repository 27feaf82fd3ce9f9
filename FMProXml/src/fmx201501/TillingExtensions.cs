/*
 * Converts a tilling record to fmx201501 and returns null for a null source. Plain fields are
 * copied as they are, and the depth and speed units go through their abbreviation Convert
 * overloads.
 */
using System;
using System.Text;

namespace FMProXml.fmx201501
{
    public static class TillingExtensions
    {
        public static Tilling Convert(this fmx201403.Tilling objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            Tilling objNew = new Tilling();
            objNew.Description = objOld.Description;
            objNew.Area = objOld.Area;
            objNew.TillDepth = objOld.TillDepth;
            objNew.TillDepthUnit = objOld.TillDepthUnit.Convert();
            objNew.TillSpeed = objOld.TillSpeed;
            objNew.TillSpeedUnit = objOld.TillSpeedUnit.Convert();
            objNew.Notes = objOld.Notes;

            return objNew;
        }
    }
}
