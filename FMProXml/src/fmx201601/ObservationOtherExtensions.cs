/*
 * Converts an fmx201503 general observation to fmx201601 form, returning null for null input. GIS
 * overlay data goes through its Convert overload, the image bytes are copied into a new array or
 * stay null, and insert and update keep their Specified partners.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Xml.Serialization;

    public static class ObservationOtherExtensions
    {
        public static ObservationOther Convert(this fmx201503.ObservationOther objOld)
        {
            if (objOld == null) return null;

            return new ObservationOther
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Description = objOld.Description,
                Notes = objOld.Notes,
                GISOverlayData = objOld.GISOverlayData.Convert(),
                Image = fmx201601.Images.Convert(objOld.Image),
                insert = objOld.insert,
                insertSpecified = objOld.insertSpecified,
                update = objOld.update,
                updateSpecified = objOld.updateSpecified
            };
        }
    }

}
