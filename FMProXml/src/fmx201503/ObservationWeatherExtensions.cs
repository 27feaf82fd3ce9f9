/*
 * Converts an fmx201502 weather observation to fmx201503. It copies the description, notes and
 * insert/update flags and routes GIS data, image bytes and the amount unit through shared
 * converters.
 */
namespace FMProXml.fmx201503
{
    public static class ObservationWeatherExtensions
    {
        public static ObservationWeather Convert(this fmx201502.ObservationWeather objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            else
            {
                return new ObservationWeather()
                {
                    RowID = objOld.RowID,
                    #pragma warning disable 612, 618
                    Date = objOld.Date,
                    #pragma warning restore 612, 618
                    Description = objOld.Description,
                    #pragma warning disable 612, 618
                    Amount = objOld.Amount,
                    AmountUnit = UnitTypeExtensions.Convert(objOld.AmountUnit),
                    #pragma warning restore 612, 618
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
