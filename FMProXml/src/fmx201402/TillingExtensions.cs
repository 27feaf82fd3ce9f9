/*
 * Converts a tilling record by copying description, area, depth, speed and notes unchanged and
 * passing the depth and speed units through their Convert overloads; a null source gives null.
 */
using System;
using System.Text;

namespace FMProXml.fmx201402 {
    public static class TillingExtensions {
        public static Tilling Convert(this FMProXml.fmx201401.Tilling objOld) {
            if (objOld == null)
                return (null);

            return new Tilling() {
                Description = objOld.Description, Area = objOld.Area, TillDepth = objOld.TillDepth, TillDepthUnit = objOld.TillDepthUnit.Convert(), TillSpeed = objOld.TillSpeed, TillSpeedUnit = objOld.TillSpeedUnit.Convert(), Notes = objOld.Notes
            };

        }
    }
}
