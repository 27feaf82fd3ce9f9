/*
 * Converts an fmx201502 general observation to fmx201503. It copies the text, date and
 * insert/update flags, converts GIS overlay data through GISExtensions and copies image bytes
 * through Images.Convert.
 */
namespace FMProXml.fmx201503
{
    public static class ObservationOtherExtensions
    {
        public static ObservationOther Convert(this fmx201502.ObservationOther objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                return new ObservationOther()
                {
                    RowID = objOld.RowID,
                    #pragma warning disable 612, 618
                    Date = objOld.Date,
                    #pragma warning restore 612, 618
                    Description = objOld.Description,
                    Notes = objOld.Notes,
                    GISOverlayData = GISExtensions.Convert(objOld.GISOverlayData),
                    Image = Images.Convert(objOld.Image),
                    insert = objOld.insert,
                    insertSpecified = objOld.insertSpecified,
                    update = objOld.update,
                    updateSpecified = objOld.updateSpecified
                };
            }
        }
    }
}
