/*
 * Converts an fmx201402 tilling record to fmx201403 by copying its values, converting the depth
 * and speed units through their own Convert extensions, then trimming the text fields.
 */
using System;
namespace FMProXml.fmx201403 {
    public static class TillingExtensions {
        public static Tilling Convert(this fmx201402.Tilling objOld) {
            if (objOld == null) {
                return null;
            }

            var newTilling = new Tilling();
            newTilling.Description = objOld.Description;
            newTilling.Area = objOld.Area;
            newTilling.TillDepth = objOld.TillDepth;
            newTilling.TillDepthUnit = objOld.TillDepthUnit.Convert();
            newTilling.TillSpeed = objOld.TillSpeed;
            newTilling.TillSpeedUnit = objOld.TillSpeedUnit.Convert();
            newTilling.Notes = objOld.Notes;

            Trim(newTilling);

            return newTilling;
        }

        #region Trim

        /// <summary>
        /// Only Description and Notes are trimmed; numeric and unit fields stay as converted.
        /// </summary>
        public static void Trim(this Tilling obj) {
            if (obj == null) {
                return;
            }

            obj.Description = obj.Description.TrimString();
            obj.Notes = obj.Notes.TrimString();
        }

        #endregion
    }
}
