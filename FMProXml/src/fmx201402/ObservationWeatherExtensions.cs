/*
 * Converts an fmx201401 weather observation to fmx201402. Row ID, date, description, amount and
 * notes carry over; the amount unit, GIS overlay and image go through their converters; and the
 * result is flagged for insert with updateSpecified false. A null input gives null.
 */
using System;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class ObservationWeatherExtensions
    {
        public static ObservationWeather Convert(this fmx201401.ObservationWeather objOld)
        {
            if (objOld == null) return null;

            return new ObservationWeather()
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Description = objOld.Description,
                Amount = objOld.Amount,
                AmountUnit = UnitTypeExtensions.Convert(objOld.AmountUnit),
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
