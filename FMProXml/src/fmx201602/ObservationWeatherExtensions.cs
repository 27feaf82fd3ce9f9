/*
 * Converts a weather observation to fmx201602, copying its values, converting its amount unit and
 * GIS overlay, giving it its own copy of the image bytes and keeping each insert and update value
 * with its Specified flag; null input yields null.
 */
using System;

namespace FMProXml.fmx201602
{
    public static class ObservationWeatherExtensions
    {
        public static ObservationWeather Convert(this FMProXml.fmx201601.ObservationWeather objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new ObservationWeather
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
                updateSpecified = objOld.updateSpecified,
            };
        }
    } /* ObservationWeatherExtensions */
}
