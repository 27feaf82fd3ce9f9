/*
 * Converts a weather observation from fmx201501 to fmx201502. The amount is copied unchanged and
 * its unit is converted separately, the GIS overlay is converted, and the image is copied into a
 * new byte array. Insert and update values travel with their Specified flags.
 */
using System;

namespace FMProXml.fmx201502
{
    public static class ObservationWeatherExtensions
    {
        public static ObservationWeather Convert(this FMProXml.fmx201501.ObservationWeather objOld)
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
                updateSpecified = objOld.updateSpecified
            };
        }
    }
}
