/*
 * Converts an fmx201503 weather observation to fmx201601 form, or null for null input. The amount
 * is copied and its unit converted, GIS overlay data goes through its Convert overload, the image
 * is copied into a new byte array or stays null, and insert and update move with their Specified
 * partners.
 */
namespace FMProXml.fmx201601
{
    using System;
    using System.Xml.Serialization;

    public static class ObservationWeatherExtensions
    {
        public static ObservationWeather Convert(this fmx201503.ObservationWeather objOld)
        {
            if (objOld == null) return null;

            return new ObservationWeather
            {
                RowID = objOld.RowID,
                Date = objOld.Date,
                Description = objOld.Description,
                Amount = objOld.Amount,
                AmountUnit = objOld.AmountUnit.Convert(),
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
