/*
 * Converts a general observation from fmx201501 to fmx201502. It converts the GIS overlay and
 * copies the image into a new byte array through Images.Convert. Insert and update values are
 * copied with their Specified flags, so XmlSerializer writes the same ones.
 */
using System;

namespace FMProXml.fmx201502
{
    public static class ObservationOtherExtensions
    {
        public static ObservationOther Convert(this FMProXml.fmx201501.ObservationOther objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new ObservationOther
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Description = objOld.Description,
                Notes = objOld.Notes,
                GISOverlayData = objOld.GISOverlayData.Convert(),
                Image = Images.Convert(objOld.Image),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified
            };
        }
    }
}
