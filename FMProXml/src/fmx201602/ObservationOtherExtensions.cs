/*
 * Converts a free-form observation record to fmx201602, copying its values, converting its GIS
 * overlay, copying its image bytes into a new array and carrying the insert and update values
 * together with their Specified flags, which XmlSerializer uses to decide whether to write each
 * one.
 */
using System;

namespace FMProXml.fmx201602
{
    public static class ObservationOtherExtensions
    {
        public static ObservationOther Convert(this FMProXml.fmx201601.ObservationOther objOld)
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
                updateSpecified = objOld.updateSpecified,
            };
        }
    } /* ObservationOtherExtensions */
}
