/*
 * Converts a weather observation from fmx201403 to fmx201501, returning null for null input.
 * Description, amount, notes and the insert and update flags copy directly. The amount unit and
 * GIS overlay go through their own converters, and image bytes are copied into a fresh array by
 * Images.Convert.
 */
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    public static class ObservationWeatherExtensions
    {
        public static FMProXml.fmx201501.ObservationWeather Convert(this FMProXml.fmx201403.ObservationWeather objOld)
        {
            if (objOld == null) return null;

            return new FMProXml.fmx201501.ObservationWeather()
                {
                    RowID = objOld.RowID,
                    Date = objOld.Date,
                    Description = objOld.Description,
                    Amount = objOld.Amount,
                    AmountUnit = objOld.AmountUnit.Convert(),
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
