/*
 * Converts an fmx201401 free-form observation to fmx201402. Row ID, date, description and notes
 * are copied, the GIS overlay and image go through their converters, and the result is flagged for
 * insert with updateSpecified false; a null input gives null.
 */
using System;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class ObservationOtherExtensions
    {
        public static ObservationOther Convert(this fmx201401.ObservationOther objOld)
        {
            if (objOld == null) return null;

            return new ObservationOther()
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Description = objOld.Description,
                Notes = objOld.Notes,
                GISOverlayData = GISExtensions.Convert(objOld.GISOverlayData),
                Image = Images.Convert(objOld.Image),
                insert = true,
                insertSpecified = true,
                updateSpecified = false
            };
        }
    }
}
