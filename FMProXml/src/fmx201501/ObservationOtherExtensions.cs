/*
 * Converts a general observation from fmx201403 to fmx201501, returning null for null input.
 * Scalar fields and the insert and update flags copy directly. The GIS overlay goes through its
 * own converter, and the image bytes are copied into a new array by Images.Convert.
 */
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class ObservationOtherExtensions
    {
        public static FMProXml.fmx201501.ObservationOther Convert(this FMProXml.fmx201403.ObservationOther objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.ObservationOther()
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

#pragma warning restore 1591
